/*
 * Modal prompt that asks for a network password and names the network and its security type in its
 * title label. The caller reads the public password field after ShowDialog returns OK. Cancel
 * closes the dialog with DialogResult.Cancel.
 */
using System;
using System.Windows.Forms;

namespace ADU
{
    public partial class NetworkPasswordForm : Form
    {
        public String password;

        public NetworkPasswordForm(String ssid, String encryption)
        {
            InitializeComponent();
            lbl_network_pwd_title.Text = "The Wi-Fi network \"" + ssid + "\" requires a " + encryption + " password.";
        }

        private void cb_network_pwd_show_pwd_CheckedChanged(object sender, EventArgs e)
        {
            if (cb_network_pwd_show_pwd.Checked)
                tb_network_pwd_pwd.UseSystemPasswordChar = false;
            else
                tb_network_pwd_pwd.UseSystemPasswordChar = true;
        }

        private void btn_network_pwd_cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void btn_network_pwd_set_Click(object sender, EventArgs e)
        {
            // An empty box keeps the dialog open, so an OK result always comes with a non-empty
            // password.
            if (tb_network_pwd_pwd.Text.Length == 0)
            {
                MessageBox.Show("Please enter the password.");
            }else{
                this.password = tb_network_pwd_pwd.Text;
                DialogResult = DialogResult.OK;
                Close();
            }
        }
    }
}
