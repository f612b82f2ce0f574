/*
 * Exercises the network list, bridging from the main window and Wi-Fi password handling against a
 * Box process that serves the JSON state in Networks, each body running on Ui's single UI thread
 * through Ui.Run. Each test sets Ui.Answer before the action that opens a modal dialog, so the
 * dialog is driven from inside its own modal loop, and each test gives its Box a separate loopback
 * address. Item and Shown find a list row by its SSID label and read its controls through Ui.Get.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ADU.Tests
{
    public class NetworkTests
    {
        /// <summary>
        /// Single-quoted JSON that JObject.Parse accepts; 'wifi' names the joined network and is
        /// empty here, and Studio's stored 'password' is the one the password test types on its
        /// second attempt.
        /// </summary>
        private const string Networks = "{'mode':'USB','firmware':'2.623','region':'US','wifi':'','networks':["
            + "{'ssid':'Cafe','encryption':'0','signal':90},{'ssid':'Studio','encryption':'3','signal':50,'password':'right'},"
            + "{'ssid':'Old','encryption':'1','signal':10,'password':'12345'}]}";

        /// <summary>
        /// Single throws when no row, or more than one row, carries the SSID, and the cast requires
        /// the panel to hold only NetworkItemControl rows.
        /// </summary>
        private static NetworkItemControl Item(NetworkForm form, string ssid)
        {
            return Ui.Get<Panel>(form, "pnl_network_list").Controls.Cast<NetworkItemControl>()
                .Single(item => Ui.Get<Label>(item, "lbl_net_item_ssid").Text == ssid);
        }

        /// <summary>
        /// A Windows Forms control reports Visible as true only when it and all its parents are
        /// shown, which is why each form is shown before its rows are checked.
        /// </summary>
        private static bool Shown(NetworkForm form, string ssid, string control)
        {
            return Ui.Get<Control>(Item(form, ssid), control).Visible;
        }

        [Fact]
        public void ListShowsTheNetworksTheBoxSees()
        {
            Ui.Run(() =>
            {
                // The state marks Studio as joined, and the form is built with the same SSID, so
                // Studio's row offers Disconnect and the others offer Connect.
                using (Box box = new Box("127.0.0.34", Networks.Replace("'wifi':''", "'wifi':'Studio'")).Start())
                {
                    NetworkForm form = new NetworkForm("Studio");
                    form.Show();
                    Assert.Equal(3, Ui.Get<Panel>(form, "pnl_network_list").Controls.Count);
                    Assert.False(Shown(form, "Cafe", "pb_net_item_lock"));
                    Assert.True(Shown(form, "Studio", "pb_net_item_lock") && Shown(form, "Old", "pb_net_item_lock"));
                    Assert.True(Shown(form, "Studio", "btn_net_item_disconnect") && !Shown(form, "Studio", "btn_net_item_connect"));
                    Assert.True(Shown(form, "Cafe", "btn_net_item_connect") && !Shown(form, "Cafe", "btn_net_item_disconnect"));

                    // With the process killed, the next form finds no networks and falls back to
                    // its empty-list label; the later Dispose at the end of the using block does
                    // nothing because process is already null.
                    box.Dispose();
                    NetworkForm none = new NetworkForm("");
                    none.Show();
                    Assert.Empty(Ui.Get<Panel>(none, "pnl_network_list").Controls);
                    Assert.True(Ui.Get<Label>(none, "lbl_network_none").Visible);
                }
            });
        }

        [Fact]
        public void MainWindowBridgesAndUnbridges()
        {
            Ui.Run(() =>
            {
                using (Box box = new Box("127.0.0.35", Networks).Start())
                {
                    MainForm main = new MainForm();
                    main.Show();
                    // Waits up to ten seconds for the Wi-Fi button to become enabled; the string
                    // only labels the failure.
                    Assert.True(Ui.Pump(() => Ui.Get<Button>(main, "btn_wifi").Enabled), "USB mode");

                    // Returning true stops AnswerDialogs from closing the network dialog with OK,
                    // so the Connect click alone decides how it closes.
                    Ui.Answer = form => form is NetworkForm && Click(Item((NetworkForm)form, "Cafe"), "btn_net_item_connect");
                    Ui.Click(main, "btn_wifi");
                    // Checked as soon as the modal dialog has returned, before any pumping lets
                    // the bridge finish.
                    Assert.True(Ui.Get<Label>(main, "lbl_bridging").Visible);
                    Assert.Equal("Cafe", Ui.Get<Label>(main, "lbl_bridging_ssid").Text);
                    Assert.True(Ui.Pump(() => Ui.Get<Label>(main, "lbl_mode_usb_title").Visible), "bridged: Connected");
                    Assert.Equal("Cafe", Ui.Get<Label>(main, "lbl_mode_usb_curr_wifi").Text);

                    Ui.Answer = form => form is NetworkForm && Click(Item((NetworkForm)form, "Cafe"), "btn_net_item_disconnect");
                    Ui.Click(main, "btn_wifi");
                    Assert.True(Ui.Get<Label>(main, "lbl_unbridging").Visible);
                    Assert.Equal("Cafe", Ui.Get<Label>(main, "lbl_unbridging_ssid").Text);
                    Assert.True(Ui.Pump(() => Ui.Get<Label>(main, "lbl_mode_usb_title").Visible), "unbridged: Connected");
                    Assert.Equal("none", Ui.Get<Label>(main, "lbl_mode_usb_curr_wifi").Text);
                    // The box's own state file must show that it left Cafe, not just the main
                    // window's labels.
                    Assert.Equal("", (string)box.State["wifi"]);
                }
            });
        }

        [Fact]
        public void PasswordIsAskedCheckedSavedAndForgotten()
        {
            // The program keeps saved passwords in this file, so its contents are read first and
            // restored, or the file deleted, in the finally block.
            string wifiFile = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\ADU\WIFI";
            string saved = File.Exists(wifiFile) ? File.ReadAllText(wifiFile) : null;
            try
            {
            Ui.Run(() =>
            {
                using (Box box = new Box("127.0.0.36", Networks).Start())
                {
                    string[] typed = { "wrong", "right" };
                    int attempt = 0;
                    DialogResult afterWrongPassword = DialogResult.Ignore;
                    // Network dialog: Connect on Studio is clicked twice, the first click typing
                    // "wrong" and the second "right"; between them DialogResult is captured to
                    // show the wrong password kept the dialog open. Any other dialog returns false
                    // and is closed with OK.
                    Ui.Answer = form =>
                    {
                        if (form is NetworkPasswordForm)
                        {
                            // Clicking Set with the box still empty yields the ": Please enter the
                            // password." entry in Seen before the real attempt.
                            Click(form, "btn_network_pwd_set");
                            Ui.Get<TextBox>(form, "tb_network_pwd_pwd").Text = typed[attempt++];
                            return Click(form, "btn_network_pwd_set");
                        }
                        if (!(form is NetworkForm))
                            return false;
                        Click(Item((NetworkForm)form, "Studio"), "btn_net_item_connect");
                        afterWrongPassword = form.DialogResult;
                        return Click(Item((NetworkForm)form, "Studio"), "btn_net_item_connect");
                    };
                    NetworkForm network = new NetworkForm("");
                    // ShowDialog returns Yes only after the second, correct password bridged to
                    // Studio.
                    Assert.Equal(DialogResult.Yes, network.ShowDialog());
                    Assert.Equal("Studio", network.bridgingOrUnbridgingSsid);
                    Assert.Equal(DialogResult.None, afterWrongPassword);
                    Assert.Contains(": Please enter the password.", Ui.Seen);
                    Assert.Contains(Ui.Seen, s => s.StartsWith("Unable to Bridge"));
                    Assert.Equal("Studio", (string)box.State["wifi"]);
                    // Saved entries are lines of SSID, tab, password and newline.
                    Assert.Contains("Studio\tright\n", File.ReadAllText(wifiFile));

                    Ui.Pump(() => Module1.Request("status") != "");   // the box rejoins Wi-Fi
                    NetworkForm again = new NetworkForm("Studio");
                    again.Show();
                    // The forget icon appears only on rows whose SSID has a saved password.
                    Assert.True(Shown(again, "Studio", "pb_forget_password"));
                    Assert.False(Shown(again, "Cafe", "pb_forget_password"));
                    Click(Item(again, "Studio"), "pb_forget_password");
                    Assert.DoesNotContain("Studio\t", File.ReadAllText(wifiFile));
                    Assert.False(Shown(again, "Studio", "pb_forget_password"));
                }
            });
            }
            finally
            {
                if (saved == null) File.Delete(wifiFile); else File.WriteAllText(wifiFile, saved);
            }
        }

        /// <summary>
        /// Returns true so it can be the result of an Ui.Answer handler or joined with &amp;&amp;.
        /// </summary>
        private static bool Click(object target, string name)
        {
            Ui.Click(target, name);
            return true;
        }
    }
}
