namespace ADU {
    partial class AboutForm {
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
            this.lbl_about_name = new System.Windows.Forms.Label();
            this.lbl_about_version = new System.Windows.Forms.Label();
            this.btn_about_ok = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl_about_name
            // 
            this.lbl_about_name.AutoSize = true;
            this.lbl_about_name.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_about_name.Location = new System.Drawing.Point(20, 20);
            this.lbl_about_name.Name = "lbl_about_name";
            this.lbl_about_name.Size = new System.Drawing.Size(150, 19);
            this.lbl_about_name.TabIndex = 0;
            this.lbl_about_name.Text = "Air Direct Utility";
            // 
            // lbl_about_version
            // 
            this.lbl_about_version.AutoSize = true;
            this.lbl_about_version.Location = new System.Drawing.Point(21, 50);
            this.lbl_about_version.Name = "lbl_about_version";
            this.lbl_about_version.Size = new System.Drawing.Size(60, 14);
            this.lbl_about_version.TabIndex = 1;
            this.lbl_about_version.Text = "Version";
            // 
            // btn_about_ok
            // 
            this.btn_about_ok.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_about_ok.Location = new System.Drawing.Point(197, 80);
            this.btn_about_ok.Name = "btn_about_ok";
            this.btn_about_ok.Size = new System.Drawing.Size(75, 25);
            this.btn_about_ok.TabIndex = 2;
            this.btn_about_ok.Text = "OK";
            this.btn_about_ok.UseVisualStyleBackColor = true;
            this.btn_about_ok.Click += new System.EventHandler(this.btn_about_ok_Click);
            // 
            // AboutForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 117);
            this.Controls.Add(this.btn_about_ok);
            this.Controls.Add(this.lbl_about_version);
            this.Controls.Add(this.lbl_about_name);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "About ADU";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lbl_about_name;
        private System.Windows.Forms.Label lbl_about_version;
        private System.Windows.Forms.Button btn_about_ok;
    }
}
