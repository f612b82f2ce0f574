/*
 * Drives MainForm's menu items and checks which dialogs open and what they change: About and
 * Guide, Preferences writing a new Wi-Fi region to the box, and the update check against a vendor
 * server process. The lambdas assigned to Ui.Answer click through each dialog, and the entries in
 * Ui.Seen are compared with each case's expected captions. The update tests start the server
 * before Ui.Run and kill it in a finally block, so a failed assertion does not leave it running on
 * port 8080.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Windows.Forms;
using Xunit;

namespace ADU.Tests
{
    public class MenuTests
    {
        /// <summary>
        /// Theory cases that pass this query unchanged expect up to date when latest equals its ver
        /// value, and New Update Available when latest is larger.
        /// </summary>
        private const string Query = "/wordpress/wp-admin/admin-ajax.php?action=tt_edition&plat=windows&ver=20210701";

        [Fact]
        public void AboutAndGuideOpenAndClose()
        {
            Ui.Run(() =>
            {
                Module1.DeviceAddress = "127.0.0.39";
                MainForm main = new MainForm();
                string version = null;
                Ui.Answer = form =>
                {
                    if (form is AboutForm)
                    {
                        // The label is read before OK closes the dialog; it is compared below with
                        // the text AboutForm's constructor builds from the assembly version.
                        version = Ui.Get<Label>(form, "lbl_about_version").Text;
                        Ui.Click(form, "btn_about_ok");
                    }
                    else
                        Ui.Click(form, "btn_guide_close");
                    return true;
                };
                Ui.Click(main, "aboutADUToolStripMenuItem");
                Ui.Click(main, "guideToolStripMenuItem");
                // Each entry is a dialog caption followed by a colon and a space; these two
                // dialogs add no further text.
                Assert.Equal(new[] { "About ADU: ", "Guide: " }, Ui.Seen);
                Assert.Equal("Version " + typeof(MainForm).Assembly.GetName().Version, version);
            });
        }

        [Fact]
        public void PreferencesChangeTheBoxRegion()
        {
            Ui.Run(() =>
            {
                // The box starts in region US with an empty wifi name.
                using (Box box = new Box("127.0.0.37", "{'mode':'USB','firmware':'2.623','region':'US','wifi':'','networks':[]}").Start())
                {
                    MainForm main = new MainForm();
                    main.Show();
                    ToolStripMenuItem preferences = Ui.Get<ToolStripMenuItem>(main, "preferencesToolStripMenuItem");
                    // Preferences is expected to stay disabled until the box has answered.
                    Assert.True(Ui.Pump(() => preferences.Enabled), "enabled once the box answers");
                    Ui.Answer = form =>
                    {
                        // The combo box should open on the box's current region before JP is
                        // selected and saved.
                        Assert.Equal("US", Ui.Get<ComboBox>(form, "cb_prefs_region").SelectedItem);
                        Ui.Get<ComboBox>(form, "cb_prefs_region").SelectedItem = "JP";
                        Ui.Click(form, "btn_prefs_save");
                        return true;
                    };
                    preferences.PerformClick();
                    Assert.Equal(new[] { "Preferences: " }, Ui.Seen);
                    // Saving should update both the region stored in the box and the form's
                    // Current_Region.
                    Assert.Equal("JP", (string)box.State["region"]);
                    Assert.Equal("JP", Ui.Get<string>(main, "Current_Region"));
                }
            });
        }

        private static Process StartVendor(string latest, string installer)
        {
            // Passes the address, port, latest value and installer path to the server process as
            // one argument string.
            Process vendor = Ui.StartStub("vendor.py", "127.0.0.38 8080 " + latest + " " + installer);
            Ui.Pump(() => { try { new TcpClient("127.0.0.38", 8080).Close(); return true; } catch (SocketException) { return false; } });
            return vendor;
        }

        [Theory]
        [InlineData("20210701", Query, "Your Software is Up to Date")]
        [InlineData("20210701", "/wordpress/wp-admin/admin-ajax.php?action=other", "Unknown Exception")]
        [InlineData("20220101", Query, "New Update Available|Unable to Connect to Server")]
        [InlineData("20210701", "down", "Unable to Connect to Server")]
        public void CheckForUpdatesTellsWhatTheServerAnswered(string latest, string query, string captions)
        {
            Process vendor = StartVendor(latest, "missing-installer.exe");
            try
            {
                Ui.Run(() =>
                {
                    Module1.DeviceAddress = "127.0.0.39";
                    Module1.UpdateUrl = query == "down" ? "http://127.0.0.39:8080" + Query : "http://127.0.0.38:8080" + query;
                    MainForm main = new MainForm();
                    Ui.Answer = form => form is DownloadForm;
                    Ui.Click(main, "checkForUpdatesToolStripMenuItem");
                    // Each entry is cut at its first colon and the list must equal captions split
                    // at the pipe, so New Update Available|Unable to Connect to Server expects two
                    // entries in that order.
                    Assert.Equal(captions.Split('|'), Ui.Seen.ConvertAll(s => s.Substring(0, s.IndexOf(':'))));
                });
            }
            finally
            {
                vendor.Kill();
                // Waiting for exit keeps the next case from starting another server on the same
                // port while this one still runs.
                vendor.WaitForExit();
            }
        }

        [Fact]
        public void CheckForUpdatesDownloadsAndStartsANewerVersion()
        {
            // The download is expected in the user's Personal folder as ADU-Setup.exe, while the
            // server offers an installer of the same name from the test's base directory.
            string download = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "ADU-Setup.exe");
            Process vendor = StartVendor("20220101", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ADU-Setup.exe"));
            try
            {
                Ui.Run(() =>
                {
                    Module1.DeviceAddress = "127.0.0.39";
                    Module1.UpdateUrl = "http://127.0.0.38:8080" + Query;
                    MainForm main = new MainForm();
                    main.Show();
                    Ui.Answer = form => form is DownloadForm;
                    Ui.Click(main, "checkForUpdatesToolStripMenuItem");
                    Assert.StartsWith("New Update Available", Ui.Seen[0]);
                    Assert.True(File.Exists(download), "downloaded");
                    // The ADU should close itself after saving the installer, then start it; the
                    // installer writes a file named after its own path plus .ran.
                    Assert.True(main.IsDisposed, "the ADU closes");
                    Assert.True(Ui.Pump(() => File.Exists(download + ".ran")), "the installer ran");
                });
            }
            finally
            {
                vendor.Kill();
                vendor.WaitForExit();
                // The download and the .ran file are deleted so that the next run has to create
                // both again.
                File.Delete(download);
                File.Delete(download + ".ran");
            }
        }
    }
}
