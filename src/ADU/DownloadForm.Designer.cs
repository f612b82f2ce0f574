namespace ADU {
    partial class DownloadForm {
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
            this.lbl_download_title = new System.Windows.Forms.Label();
            this.pb_download_progress = new System.Windows.Forms.ProgressBar();
            this.btn_download_cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl_download_title
            // 
            this.lbl_download_title.AutoSize = true;
            this.lbl_download_title.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_download_title.Location = new System.Drawing.Point(12, 15);
            this.lbl_download_title.Name = "lbl_download_title";
            this.lbl_download_title.Size = new System.Drawing.Size(280, 16);
            this.lbl_download_title.TabIndex = 0;
            this.lbl_download_title.Text = "Downloading the Air Direct Utility update...";
            // 
            // pb_download_progress
            // 
            this.pb_download_progress.Location = new System.Drawing.Point(15, 42);
            this.pb_download_progress.Name = "pb_download_progress";
            this.pb_download_progress.Size = new System.Drawing.Size(317, 20);
            this.pb_download_progress.TabIndex = 1;
            // 
            // btn_download_cancel
            // 
            this.btn_download_cancel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_download_cancel.Location = new System.Drawing.Point(257, 74);
            this.btn_download_cancel.Name = "btn_download_cancel";
            this.btn_download_cancel.Size = new System.Drawing.Size(75, 25);
            this.btn_download_cancel.TabIndex = 2;
            this.btn_download_cancel.Text = "Cancel";
            this.btn_download_cancel.UseVisualStyleBackColor = true;
            this.btn_download_cancel.Click += new System.EventHandler(this.btn_download_cancel_Click);
            // 
            // DownloadForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(344, 111);
            this.ControlBox = false;
            this.Controls.Add(this.btn_download_cancel);
            this.Controls.Add(this.pb_download_progress);
            this.Controls.Add(this.lbl_download_title);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DownloadForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Update";
            this.Load += new System.EventHandler(this.DownloadForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lbl_download_title;
        private System.Windows.Forms.ProgressBar pb_download_progress;
        private System.Windows.Forms.Button btn_download_cancel;
    }
}
