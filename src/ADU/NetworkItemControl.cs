/*
 * Shows one Wi-Fi network as a row: its name (read from an ANSI string pointer), a lock icon, a
 * signal image, and either Connect or Disconnect. Rows share a per-user text file at
 * LocalApplicationData\ADU\WIFI that holds one "name<TAB>password" line per network. The
 * constructor looks for a saved password there, Connect appends one after a successful bridge, and
 * the forget icon rewrites the file without this network's lines. Bridging and unbridging are done
 * by the owning NetworkForm.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace ADU
{
    public partial class NetworkItemControl : UserControl
    {
        /// <summary>
        /// The ssid pointer is kept and read again on every click, so the string it points to must
        /// stay readable for as long as the control lives.
        /// </summary>
        public unsafe NetworkItemControl(sbyte* ssid, sbyte encryption, Bitmap signal, bool isConnected, NetworkForm networkForm)
        {
            InitializeComponent();

            this.ssid = ssid;
            this.encryption = encryption;
            this.parentNetworkForm = networkForm;
            
            lbl_net_item_ssid.Text = (System.Runtime.InteropServices.Marshal.PtrToStringAnsi(new IntPtr(ssid)));
            // An encryption code of 48 means the network needs no password: the lock is hidden
            // here, and Connect skips the prompt and bridges with an empty password.
            if (encryption == 48)          
                pb_net_item_lock.Visible = false;
            else
                pb_net_item_lock.Visible = true;
            pb_net_item_signal.Image = signal;
            // Both buttons sit at the same spot, so only one of them is shown at a time.
            if (isConnected)
            {
                btn_net_item_connect.Visible = false;
                btn_net_item_disconnect.Visible = true;
            }else{
                btn_net_item_connect.Visible = true;
                btn_net_item_disconnect.Visible = false;
            }
            pb_forget_password.Visible = false;
         
             string filepath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\ADU\WIFI";
            if (File.Exists(filepath))
            {
                String wifiListStr = File.ReadAllText(filepath);
                String[] wifiArray = wifiListStr.Split('\n');
                // Field 0 of a line is the network name and field 1 is its password, and the first
                // matching line wins. For "Home\tpw1", a row for "Home" gets password "pw1" and
                // shows the forget icon.
                for (int i=0; i<(wifiArray.Length);i++){
                  if (wifiArray[i].Split('\t')[0].Equals(System.Runtime.InteropServices.Marshal.PtrToStringAnsi(new IntPtr(this.ssid)))){
                     this.password = wifiArray[i].Split('\t')[1];
                     pb_forget_password.Visible = true;
                     break;
                  }
                }
            }

        }

        private unsafe void pb_forget_password_Click(object sender, EventArgs e)
        {
            String filepath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\ADU\WIFI";
            if (File.Exists(filepath))
            {
                String wifiListStr = File.ReadAllText(filepath);
                String[] wifiArray = wifiListStr.Split('\n');
                String newWifiListStr = "";
                for (int i = 0; i < (wifiArray.Length); i++)
                {
                    // For a file "Home\tpw1\nCafe\tpw2\n", forgetting "Home" writes "Cafe\tpw2\n".
                    // The empty piece left after the final newline is dropped rather than written
                    // back.
                    if (!(wifiArray[i].Split('\t')[0].Equals(System.Runtime.InteropServices.Marshal.PtrToStringAnsi(new IntPtr(this.ssid)))) && !wifiArray[i].Equals(""))
                        newWifiListStr = newWifiListStr + wifiArray[i] + "\n";
                }
                File.WriteAllText(filepath, newWifiListStr);
            }
            this.password = "";
            pb_forget_password.Visible = false;
      
        }

        private unsafe void btn_net_item_connect_Click(object sender, EventArgs e)
        {
            String ssidStr = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(new IntPtr(this.ssid));
            String typedPassword = null;
            // The password dialog opens only when the network needs a password and none was found
            // in the file.
            if (encryption != 48 && String.IsNullOrEmpty(this.password))
            {
                // Code 49 is shown as WEP and 50 as WPA; any other code that is not 48 is shown as
                // WPA2.
                NetworkPasswordForm passwordForm = new NetworkPasswordForm(ssidStr, encryption == 49 ? "WEP" : (encryption == 50 ? "WPA" : "WPA2"));
                if (passwordForm.ShowDialog() != DialogResult.OK)
                    return;
                typedPassword = passwordForm.password;
            }
            // The method stops if the bridge fails, or if no password was typed (an open network
            // or a saved password), so a line is appended only for a newly typed password that
            // bridged successfully.
            if (!parentNetworkForm.Bridge(ssidStr, encryption == 48 ? "" : (typedPassword ?? this.password)) || typedPassword == null)
                return;
            String filepath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\ADU\WIFI";
            // This creates the ADU folder on the first save and does nothing if it already exists.
            Directory.CreateDirectory(Path.GetDirectoryName(filepath));
            File.AppendAllText(filepath, ssidStr + "\t" + typedPassword + "\n");
            this.password = typedPassword;
            pb_forget_password.Visible = true;
        }

        private unsafe void btn_net_item_disconnect_Click(object sender, EventArgs e)
        {
            parentNetworkForm.Unbridge(System.Runtime.InteropServices.Marshal.PtrToStringAnsi(new IntPtr(this.ssid)));
        }
      
    }
}
