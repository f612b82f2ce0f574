namespace ADU {
    partial class NetworkPasswordForm {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NetworkPasswordForm));
            this.lbl_network_pwd_title = new System.Windows.Forms.Label();
            this.lbl_network_pwd_pwd_title = new System.Windows.Forms.Label();
            this.tb_network_pwd_pwd = new System.Windows.Forms.TextBox();
            this.cb_network_pwd_show_pwd = new System.Windows.Forms.CheckBox();
            this.btn_network_pwd_cancel = new System.Windows.Forms.Button();
            this.btn_network_pwd_set = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl_network_pwd_title
            // 
            this.lbl_network_pwd_title.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_network_pwd_title.Location = new System.Drawing.Point(65, 10);
            this.lbl_network_pwd_title.Name = "lbl_network_pwd_title";
            this.lbl_network_pwd_title.Size = new System.Drawing.Size(267, 43);
            this.lbl_network_pwd_title.TabIndex = 0;
            this.lbl_network_pwd_title.Text = "The Wi-Fi network \"Local Wi-Fi\" requires a WPA2 password.";
            // 
            // lbl_network_pwd_pwd_title
            // 
            this.lbl_network_pwd_pwd_title.AutoSize = true;
            this.lbl_network_pwd_pwd_title.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_network_pwd_pwd_title.Location = new System.Drawing.Point(41, 59);
            this.lbl_network_pwd_pwd_title.Name = "lbl_network_pwd_pwd_title";
            this.lbl_network_pwd_pwd_title.Size = new System.Drawing.Size(60, 14);
            this.lbl_network_pwd_pwd_title.TabIndex = 1;
            this.lbl_network_pwd_pwd_title.Text = "Password:";
            // 
            // tb_network_pwd_pwd
            // 
            this.tb_network_pwd_pwd.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_network_pwd_pwd.Location = new System.Drawing.Point(107, 56);
            this.tb_network_pwd_pwd.Name = "tb_network_pwd_pwd";
            this.tb_network_pwd_pwd.Size = new System.Drawing.Size(214, 20);
            this.tb_network_pwd_pwd.TabIndex = 2;
            this.tb_network_pwd_pwd.UseSystemPasswordChar = true;
            // 
            // cb_network_pwd_show_pwd
            // 
            this.cb_network_pwd_show_pwd.AutoSize = true;
            this.cb_network_pwd_show_pwd.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cb_network_pwd_show_pwd.Location = new System.Drawing.Point(107, 86);
            this.cb_network_pwd_show_pwd.Name = "cb_network_pwd_show_pwd";
            this.cb_network_pwd_show_pwd.Size = new System.Drawing.Size(108, 18);
            this.cb_network_pwd_show_pwd.TabIndex = 3;
            this.cb_network_pwd_show_pwd.Text = "Show password";
            this.cb_network_pwd_show_pwd.UseVisualStyleBackColor = true;
            this.cb_network_pwd_show_pwd.CheckedChanged += new System.EventHandler(this.cb_network_pwd_show_pwd_CheckedChanged);
            // 
            // btn_network_pwd_cancel
            // 
            this.btn_network_pwd_cancel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_network_pwd_cancel.Location = new System.Drawing.Point(165, 114);
            this.btn_network_pwd_cancel.Name = "btn_network_pwd_cancel";
            this.btn_network_pwd_cancel.Size = new System.Drawing.Size(75, 25);
            this.btn_network_pwd_cancel.TabIndex = 4;
            this.btn_network_pwd_cancel.Text = "Cancel";
            this.btn_network_pwd_cancel.UseVisualStyleBackColor = true;
            this.btn_network_pwd_cancel.Click += new System.EventHandler(this.btn_network_pwd_cancel_Click);
            // 
            // btn_network_pwd_set
            // 
            this.btn_network_pwd_set.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_network_pwd_set.Location = new System.Drawing.Point(246, 114);
            this.btn_network_pwd_set.Name = "btn_network_pwd_set";
            this.btn_network_pwd_set.Size = new System.Drawing.Size(75, 25);
            this.btn_network_pwd_set.TabIndex = 5;
            this.btn_network_pwd_set.Text = "Connect";
            this.btn_network_pwd_set.UseVisualStyleBackColor = true;
            this.btn_network_pwd_set.Click += new System.EventHandler(this.btn_network_pwd_set_Click);
            // 
            // NetworkPasswordForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(344, 152);
            this.ControlBox = false;
            this.Controls.Add(this.btn_network_pwd_set);
            this.Controls.Add(this.btn_network_pwd_cancel);
            this.Controls.Add(this.cb_network_pwd_show_pwd);
            this.Controls.Add(this.tb_network_pwd_pwd);
            this.Controls.Add(this.lbl_network_pwd_pwd_title);
            this.Controls.Add(this.lbl_network_pwd_title);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NetworkPasswordForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = " ";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lbl_network_pwd_title;
        private System.Windows.Forms.Label lbl_network_pwd_pwd_title;
        private System.Windows.Forms.TextBox tb_network_pwd_pwd;
        private System.Windows.Forms.CheckBox cb_network_pwd_show_pwd;
        private System.Windows.Forms.Button btn_network_pwd_cancel;
        private System.Windows.Forms.Button btn_network_pwd_set;
    }
}
