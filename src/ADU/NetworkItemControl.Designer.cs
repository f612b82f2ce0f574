namespace ADU {
    partial class NetworkItemControl {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NetworkItemControl));
            this.lbl_net_item_ssid = new System.Windows.Forms.Label();
            this.pb_net_item_lock = new System.Windows.Forms.PictureBox();
            this.pb_net_item_signal = new System.Windows.Forms.PictureBox();
            this.btn_net_item_connect = new System.Windows.Forms.Button();
            this.btn_net_item_disconnect = new System.Windows.Forms.Button();
            this.pb_forget_password = new System.Windows.Forms.PictureBox();
            this.shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.lineShape1 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pb_net_item_lock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_net_item_signal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_forget_password)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_net_item_ssid
            // 
            this.lbl_net_item_ssid.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_net_item_ssid.Location = new System.Drawing.Point(14, 10);
            this.lbl_net_item_ssid.Name = "lbl_net_item_ssid";
            this.lbl_net_item_ssid.Size = new System.Drawing.Size(250, 19);
            this.lbl_net_item_ssid.TabIndex = 0;
            this.lbl_net_item_ssid.Text = "Local Wi-Fi";
            // 
            // pb_net_item_lock
            // 
            this.pb_net_item_lock.Image = ((System.Drawing.Image)(resources.GetObject("pb_net_item_lock.Image")));
            this.pb_net_item_lock.Location = new System.Drawing.Point(270, 5);
            this.pb_net_item_lock.Name = "pb_net_item_lock";
            this.pb_net_item_lock.Size = new System.Drawing.Size(26, 26);
            this.pb_net_item_lock.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pb_net_item_lock.TabIndex = 1;
            this.pb_net_item_lock.TabStop = false;
            // 
            // pb_net_item_signal
            // 
            this.pb_net_item_signal.Image = ((System.Drawing.Image)(resources.GetObject("pb_net_item_signal.Image")));
            this.pb_net_item_signal.Location = new System.Drawing.Point(302, 5);
            this.pb_net_item_signal.Name = "pb_net_item_signal";
            this.pb_net_item_signal.Size = new System.Drawing.Size(26, 26);
            this.pb_net_item_signal.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pb_net_item_signal.TabIndex = 2;
            this.pb_net_item_signal.TabStop = false;
            // 
            // btn_net_item_connect
            // 
            this.btn_net_item_connect.Location = new System.Drawing.Point(364, 6);
            this.btn_net_item_connect.Name = "btn_net_item_connect";
            this.btn_net_item_connect.Size = new System.Drawing.Size(75, 25);
            this.btn_net_item_connect.TabIndex = 3;
            this.btn_net_item_connect.Text = "Connect";
            this.toolTip1.SetToolTip(this.btn_net_item_connect, "Click to bridge to this Wi-Fi network.");
            this.btn_net_item_connect.UseVisualStyleBackColor = true;
            this.btn_net_item_connect.Click += new System.EventHandler(this.btn_net_item_connect_Click);
            // 
            // btn_net_item_disconnect
            // 
            this.btn_net_item_disconnect.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_net_item_disconnect.Location = new System.Drawing.Point(364, 6);
            this.btn_net_item_disconnect.Name = "btn_net_item_disconnect";
            this.btn_net_item_disconnect.Size = new System.Drawing.Size(75, 25);
            this.btn_net_item_disconnect.TabIndex = 4;
            this.btn_net_item_disconnect.Text = "Disconnect";
            this.toolTip1.SetToolTip(this.btn_net_item_disconnect, "Click to disconnect bridging Wi-Fi network.");
            this.btn_net_item_disconnect.UseVisualStyleBackColor = true;
            this.btn_net_item_disconnect.Visible = false;
            this.btn_net_item_disconnect.Click += new System.EventHandler(this.btn_net_item_disconnect_Click);
            // 
            // pb_forget_password
            // 
            this.pb_forget_password.AccessibleDescription = "";
            this.pb_forget_password.Image = ((System.Drawing.Image)(resources.GetObject("pb_forget_password.Image")));
            this.pb_forget_password.Location = new System.Drawing.Point(334, 5);
            this.pb_forget_password.Name = "pb_forget_password";
            this.pb_forget_password.Size = new System.Drawing.Size(26, 26);
            this.pb_forget_password.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pb_forget_password.TabIndex = 5;
            this.pb_forget_password.TabStop = false;
            this.toolTip1.SetToolTip(this.pb_forget_password, "Forget Password");
            this.pb_forget_password.Visible = false;
            this.pb_forget_password.Click += new System.EventHandler(this.pb_forget_password_Click);
            // 
            // shapeContainer1
            // 
            this.shapeContainer1.Location = new System.Drawing.Point(0, 0);
            this.shapeContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.shapeContainer1.Name = "shapeContainer1";
            this.shapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
            this.lineShape1});
            this.shapeContainer1.Size = new System.Drawing.Size(449, 38);
            this.shapeContainer1.TabIndex = 6;
            this.shapeContainer1.TabStop = false;
            // 
            // lineShape1
            // 
            this.lineShape1.Name = "lineShape1";
            this.lineShape1.X1 = 8;
            this.lineShape1.X2 = 441;
            this.lineShape1.Y1 = 37;
            this.lineShape1.Y2 = 37;
            // 
            // NetworkItemControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.pb_forget_password);
            this.Controls.Add(this.btn_net_item_disconnect);
            this.Controls.Add(this.btn_net_item_connect);
            this.Controls.Add(this.pb_net_item_signal);
            this.Controls.Add(this.pb_net_item_lock);
            this.Controls.Add(this.lbl_net_item_ssid);
            this.Controls.Add(this.shapeContainer1);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "NetworkItemControl";
            this.Size = new System.Drawing.Size(449, 38);
            ((System.ComponentModel.ISupportInitialize)(this.pb_net_item_lock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_net_item_signal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_forget_password)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lbl_net_item_ssid;
        private System.Windows.Forms.PictureBox pb_net_item_lock;
        private System.Windows.Forms.PictureBox pb_net_item_signal;
        private System.Windows.Forms.Button btn_net_item_connect;
        private System.Windows.Forms.Button btn_net_item_disconnect;
        private NetworkForm parentNetworkForm;
        private unsafe sbyte* ssid;
        private string password;
        private System.Windows.Forms.PictureBox pb_forget_password;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private Microsoft.VisualBasic.PowerPacks.LineShape lineShape1;
        private System.Windows.Forms.ToolTip toolTip1;
        private sbyte encryption;
    }
}
