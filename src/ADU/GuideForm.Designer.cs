namespace ADU {
    partial class GuideForm {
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
            this.lbl_guide_title = new System.Windows.Forms.Label();
            this.lbl_guide_steps = new System.Windows.Forms.Label();
            this.btn_guide_close = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl_guide_title
            // 
            this.lbl_guide_title.AutoSize = true;
            this.lbl_guide_title.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_guide_title.Location = new System.Drawing.Point(12, 12);
            this.lbl_guide_title.Name = "lbl_guide_title";
            this.lbl_guide_title.Size = new System.Drawing.Size(250, 19);
            this.lbl_guide_title.TabIndex = 0;
            this.lbl_guide_title.Text = "Using the Air Direct with the ADU";
            // 
            // lbl_guide_steps
            // 
            this.lbl_guide_steps.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_guide_steps.Location = new System.Drawing.Point(13, 44);
            this.lbl_guide_steps.Name = "lbl_guide_steps";
            this.lbl_guide_steps.Size = new System.Drawing.Size(420, 190);
            this.lbl_guide_steps.TabIndex = 1;
            this.lbl_guide_steps.Text = "1. Connect to the AIR_DIRECT network in the Wi-Fi Settings.\r\n\r\n" +
    "2. Set the switch on your Air Direct to USB. Set to MOBILE, it works with the mobile app and the ADU asks you to switch.\r\n\r\n" +
    "3. Once the ADU shows Connected, press Network to bridge the Air Direct to your local Wi-Fi for internet access.\r\n\r\n" +
    "4. Keep the ADU running and connected, then open the tethering software of your choice and begin your session.";
            // 
            // btn_guide_close
            // 
            this.btn_guide_close.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_guide_close.Location = new System.Drawing.Point(358, 244);
            this.btn_guide_close.Name = "btn_guide_close";
            this.btn_guide_close.Size = new System.Drawing.Size(75, 25);
            this.btn_guide_close.TabIndex = 2;
            this.btn_guide_close.Text = "Close";
            this.btn_guide_close.UseVisualStyleBackColor = true;
            this.btn_guide_close.Click += new System.EventHandler(this.btn_guide_close_Click);
            // 
            // GuideForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(445, 281);
            this.Controls.Add(this.btn_guide_close);
            this.Controls.Add(this.lbl_guide_steps);
            this.Controls.Add(this.lbl_guide_title);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GuideForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Guide";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lbl_guide_title;
        private System.Windows.Forms.Label lbl_guide_steps;
        private System.Windows.Forms.Button btn_guide_close;
    }
}
