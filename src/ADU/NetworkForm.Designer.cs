namespace ADU {
    partial class NetworkForm {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.lbl_network_title = new System.Windows.Forms.Label();
            this.pnl_network_list = new System.Windows.Forms.Panel();
            this.lbl_network_none = new System.Windows.Forms.Label();
            this.btn_network_close = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl_network_title
            // 
            this.lbl_network_title.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_network_title.Location = new System.Drawing.Point(12, 10);
            this.lbl_network_title.Name = "lbl_network_title";
            this.lbl_network_title.Size = new System.Drawing.Size(449, 20);
            this.lbl_network_title.TabIndex = 0;
            this.lbl_network_title.Text = "Select the Wi-Fi network that the Air Direct bridges to.";
            // 
            // pnl_network_list
            // 
            this.pnl_network_list.AutoScroll = true;
            this.pnl_network_list.Location = new System.Drawing.Point(12, 36);
            this.pnl_network_list.Name = "pnl_network_list";
            this.pnl_network_list.Size = new System.Drawing.Size(470, 228);
            this.pnl_network_list.TabIndex = 1;
            // 
            // lbl_network_none
            // 
            this.lbl_network_none.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_network_none.Location = new System.Drawing.Point(12, 40);
            this.lbl_network_none.Name = "lbl_network_none";
            this.lbl_network_none.Size = new System.Drawing.Size(449, 40);
            this.lbl_network_none.TabIndex = 2;
            this.lbl_network_none.Text = "The Air Direct sees no Wi-Fi network.";
            this.lbl_network_none.Visible = false;
            // 
            // btn_network_close
            // 
            this.btn_network_close.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_network_close.Location = new System.Drawing.Point(407, 274);
            this.btn_network_close.Name = "btn_network_close";
            this.btn_network_close.Size = new System.Drawing.Size(75, 25);
            this.btn_network_close.TabIndex = 3;
            this.btn_network_close.Text = "Close";
            this.btn_network_close.UseVisualStyleBackColor = true;
            this.btn_network_close.Click += new System.EventHandler(this.btn_network_close_Click);
            // 
            // NetworkForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(494, 311);
            this.Controls.Add(this.btn_network_close);
            this.Controls.Add(this.lbl_network_none);
            this.Controls.Add(this.pnl_network_list);
            this.Controls.Add(this.lbl_network_title);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NetworkForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Network";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.NetworkForm_FormClosed);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lbl_network_title;
        private System.Windows.Forms.Panel pnl_network_list;
        private System.Windows.Forms.Label lbl_network_none;
        private System.Windows.Forms.Button btn_network_close;
    }
}
