/*
 * Lists the Wi-Fi networks the device reports, with one NetworkItemControl row per network. The
 * form reports the user's choice through its dialog result and bridgingOrUnbridgingSsid. The
 * constructor parses the scan JSON and stacks the rows, and each row calls back into Bridge or
 * Unbridge on this form. Every SSID is copied into unmanaged ANSI memory for its row, and those
 * copies stay allocated until the form closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;

namespace ADU
{
    public partial class NetworkForm : Form
    {
        /// <summary>
        /// This is set just before the form closes with Yes or No, so the caller knows which
        /// network the result refers to. It stays null when the form closes with Cancel.
        /// </summary>
        public string bridgingOrUnbridgingSsid;
        private List<IntPtr> ssidPointers = new List<IntPtr>();

        public unsafe NetworkForm(string currWifi)
        {
            InitializeComponent();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(NetworkForm));
            string contents = Module1.Request("scan");
            // An empty reply means the device did not answer, so the list stays empty and the
            // label explains why.
            if (contents == "")
            {
                lbl_network_none.Text = "The Air Direct does not answer. Please check that you are connected to the Air Direct Wi-Fi Network.";
                lbl_network_none.Visible = true;
                return;
            }
            foreach (JObject network in JObject.Parse(contents).GetValue("networks"))
            {
                string ssid = network.GetValue("ssid").ToString();
                int signal = (int)network.GetValue("signal");
                // The signal value picks one of three icons: 80 gives signal_high, 50 gives
                // signal_medium and 20 gives signal_low.
                string signalLevel = signal >= 67 ? "signal_high" : (signal >= 34 ? "signal_medium" : "signal_low");
                IntPtr ssidPointer = Marshal.StringToHGlobalAnsi(ssid);
                ssidPointers.Add(ssidPointer);
                // Only the first character of the encryption string is passed to the row. The row
                // receives true when its SSID equals currWifi.
                NetworkItemControl item = new NetworkItemControl((sbyte*)ssidPointer, (sbyte)network.GetValue("encryption").ToString()[0],
                    (Bitmap)resources.GetObject(signalLevel), ssid == currWifi, this);
                // Rows stack by count, so the third row added gets Top = 2 * item.Height.
                item.Top = pnl_network_list.Controls.Count * item.Height;
                pnl_network_list.Controls.Add(item);
            }
            lbl_network_none.Visible = pnl_network_list.Controls.Count == 0;
        }

        // Asks the Air Direct to bridge to ssid; closes with Yes when it accepts.
        public bool Bridge(string ssid, string password)
        {
            string contents = Module1.Request("bridge?ssid=" + Uri.EscapeDataString(ssid) + "&password=" + Uri.EscapeDataString(password));
            // A "status" of true in any letter case counts as success.
            if (contents == "" || !JObject.Parse(contents).GetValue("status").ToString().ToLower().Equals("true"))
            {
                MessageBox.Show("The Air Direct could not join the Wi-Fi network \"" + ssid + "\". Please check the password and try again.", "Unable to Bridge", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            bridgingOrUnbridgingSsid = ssid;
            DialogResult = DialogResult.Yes;
            Close();
            return true;
        }

        // Asks the Air Direct to leave the bridged network ssid; closes with No.
        public void Unbridge(string ssid)
        {
            Module1.Request("unbridge");
            bridgingOrUnbridgingSsid = ssid;
            DialogResult = DialogResult.No;
            Close();
        }

        private void btn_network_close_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void NetworkForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // This frees the ANSI copies made in the constructor, so the rows must not use their
            // pointers after this point.
            foreach (IntPtr ssidPointer in ssidPointers)
                Marshal.FreeHGlobal(ssidPointer);
            ssidPointers.Clear();
        }
    }
}
