namespace ADU {
    partial class PreferencesForm {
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
            this.lbl_prefs_region_title = new System.Windows.Forms.Label();
            this.cb_prefs_region = new System.Windows.Forms.ComboBox();
            this.btn_prefs_cancel = new System.Windows.Forms.Button();
            this.btn_prefs_save = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl_prefs_region_title
            // 
            this.lbl_prefs_region_title.AutoSize = true;
            this.lbl_prefs_region_title.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_prefs_region_title.Location = new System.Drawing.Point(20, 23);
            this.lbl_prefs_region_title.Name = "lbl_prefs_region_title";
            this.lbl_prefs_region_title.Size = new System.Drawing.Size(85, 16);
            this.lbl_prefs_region_title.TabIndex = 0;
            this.lbl_prefs_region_title.Text = "Wi-Fi Region:";
            // 
            // cb_prefs_region
            // 
            this.cb_prefs_region.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_prefs_region.Items.AddRange(new object[] {
            "US",
            "EU",
            "JP"});
            this.cb_prefs_region.Location = new System.Drawing.Point(120, 20);
            this.cb_prefs_region.Name = "cb_prefs_region";
            this.cb_prefs_region.Size = new System.Drawing.Size(120, 22);
            this.cb_prefs_region.TabIndex = 1;
            // 
            // btn_prefs_cancel
            // 
            this.btn_prefs_cancel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_prefs_cancel.Location = new System.Drawing.Point(84, 62);
            this.btn_prefs_cancel.Name = "btn_prefs_cancel";
            this.btn_prefs_cancel.Size = new System.Drawing.Size(75, 25);
            this.btn_prefs_cancel.TabIndex = 2;
            this.btn_prefs_cancel.Text = "Cancel";
            this.btn_prefs_cancel.UseVisualStyleBackColor = true;
            this.btn_prefs_cancel.Click += new System.EventHandler(this.btn_prefs_cancel_Click);
            // 
            // btn_prefs_save
            // 
            this.btn_prefs_save.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_prefs_save.Location = new System.Drawing.Point(165, 62);
            this.btn_prefs_save.Name = "btn_prefs_save";
            this.btn_prefs_save.Size = new System.Drawing.Size(75, 25);
            this.btn_prefs_save.TabIndex = 3;
            this.btn_prefs_save.Text = "Save";
            this.btn_prefs_save.UseVisualStyleBackColor = true;
            this.btn_prefs_save.Click += new System.EventHandler(this.btn_prefs_save_Click);
            // 
            // PreferencesForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(262, 102);
            this.ControlBox = false;
            this.Controls.Add(this.btn_prefs_save);
            this.Controls.Add(this.btn_prefs_cancel);
            this.Controls.Add(this.cb_prefs_region);
            this.Controls.Add(this.lbl_prefs_region_title);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PreferencesForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Preferences";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lbl_prefs_region_title;
        private System.Windows.Forms.ComboBox cb_prefs_region;
        private System.Windows.Forms.Button btn_prefs_cancel;
        private System.Windows.Forms.Button btn_prefs_save;
    }
}
