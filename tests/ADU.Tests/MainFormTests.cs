/*
 * Drives MainForm against a device at a loopback address and checks four things: which mode panel
 * is visible, when a firmware update is offered, how the USB refresh menu rewrites the service
 * state file, and what the diagnostics report. Controls and fields are named by string, so
 * renaming one in MainForm breaks these tests without a compile error. Each test uses a different
 * loopback address.
 */
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace ADU.Tests
{
    public class MainFormTests
    {
        /// <summary>
        /// The firmware value 2.623 appears nowhere else in this state, so Replace("2.623", ...)
        /// changes only the firmware field.
        /// </summary>
        private const string UsbState = "{'mode':'USB','firmware':'2.623','region':'US','wifi':'Studio','networks':[]}";

        [Fact]
        public void WindowFollowsTheBox()
        {
            Ui.Run(() =>
            {
                // The firmware test below expects an offer for 2.621 and none for 2.623, so this
                // box should produce exactly one offer.
                using (Box box = new Box("127.0.0.31", UsbState.Replace("2.623", "2.621")))
                {
                    MainForm form = new MainForm();
                    form.Show();
                    // Before the box starts, the form is expected to report mode 0 and show the
                    // disconnected title.
                    Assert.True(Ui.Pump(() => Ui.Get<int>(form, "Current_Mode") == 0), "no answer: Disconnected");
                    Assert.True(Ui.Get<Label>(form, "lbl_mode_dis_title").Visible);

                    box.Start();
                    // After the start, the USB panel should appear, with the state's wifi value in
                    // the label and the Wi-Fi button enabled.
                    Assert.True(Ui.Pump(() => Ui.Get<Label>(form, "lbl_mode_usb_title").Visible), "USB: Connected");
                    Assert.Equal("Studio", Ui.Get<Label>(form, "lbl_mode_usb_curr_wifi").Text);
                    Assert.True(Ui.Get<Button>(form, "btn_wifi").Enabled);
                    Assert.False(Ui.Get<Label>(form, "lbl_mode_dis_title").Visible);

                    // Only the mode field changes, and the form is expected to swap the USB panel
                    // for the mobile panel.
                    var state = box.State; state["mode"] = "MOBILE"; box.State = state;
                    Assert.True(Ui.Pump(() => Ui.Get<Label>(form, "lbl_mode_app_title1").Visible), "MOBILE");
                    Assert.False(Ui.Get<Label>(form, "lbl_mode_usb_title").Visible);

                    // The box is disposed before the using block ends, and the form is expected to
                    // return to the disconnected panel.
                    box.Dispose();
                    Assert.True(Ui.Pump(() => Ui.Get<Label>(form, "lbl_mode_dis_title").Visible), "gone: Disconnected");
                    // Exactly one firmware offer is expected across the connect, the mode change
                    // and the disconnect.
                    Assert.Single(Ui.Seen, s => s.StartsWith("Firmware Update Available"));
                }
            });
        }
    

        [Fact]
        public void FirmwareUpdateIsOfferedOnceForAnOlderOrOtherLineFirmware()
        {
            Ui.Run(() =>
            {
                Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");   // the dot groups thousands there
                Module1.DeviceAddress = "127.0.0.39";
                MainForm form = new MainForm();
                // None of 2.623, 2.625 or an unparsable string may produce an offer under this
                // culture.
                foreach (string firmware in new[] { "2.623", "2.625", "not a version" })
                    Ui.Call(form, "showFirmwareUpdateIfNecessary", firmware);
                // The check must stay false, so Seen is still empty after the three calls above.
                Assert.True(Ui.Pump(() => Ui.Seen.Count > 0, 1) == false, "up to date: no offer");

                Ui.Call(form, "showFirmwareUpdateIfNecessary", "2.621");
                // A second call with 2.621 must not add a second offer.
                Ui.Call(form, "showFirmwareUpdateIfNecessary", "2.621");
                Assert.Single(Ui.Seen);
                // Once Update_Shown is cleared, 2.624 is expected to add a second offer, for two
                // entries in all.
                Ui.Set(form, "Update_Shown", false);
                Ui.Call(form, "showFirmwareUpdateIfNecessary", "2.624");
                Assert.Equal(2, Ui.Seen.Count);
                Assert.All(Ui.Seen, s => Assert.StartsWith("Firmware Update Available", s));
            });
        }

        [Fact]
        public void RefreshReconnectsTheUsbDevice()
        {
            Ui.Run(() =>
            {
                Module1.DeviceAddress = "127.0.0.32";
                MainForm form = new MainForm();
                form.Show();
                string state = Path.Combine(Application.StartupPath, "UsbService64.state");
                // The state file beside the application lists the device at port 11002; marking
                // that entry disconnected gives the refresh something to restore.
                File.WriteAllText(state, File.ReadAllText(state).Replace("127.0.0.32:11002 connected", "127.0.0.32:11002 disconnected"));
                ToolStripMenuItem refresh = Ui.Get<ToolStripMenuItem>(form, "refreshADUConnectionToolStripMenuItem");
                refresh.PerformClick();
                // The menu item should be disabled while the refresh runs and enabled again when
                // it ends, after which the entry reads connected.
                Assert.False(refresh.Enabled);
                Assert.True(Ui.Pump(() => refresh.Enabled), "refresh ends");
                Assert.Contains("127.0.0.32:11002 connected", File.ReadAllText(state));
            });
        }

        [Fact]
        public void DiagnosticsReportTheServiceTheDeviceAndTheBox()
        {
            Ui.Run(() =>
            {
                using (Box box = new Box("127.0.0.33", UsbState).Start())
                {
                    MainForm form = new MainForm();
                    // Three reports are expected in order: from the menu while the box answers,
                    // from btnDiag_LinkClicked after the box is disposed, and from a new form with
                    // UsbService64.exe moved aside.
                    Ui.Click(form, "softDiagToolStripMenuItem");
                    box.Dispose();
                    Ui.Call(form, "btnDiag_LinkClicked", form, null);
                    string service = Path.Combine(Application.StartupPath, "UsbService64.exe");
                    File.Move(service, service + ".away");
                    // The finally block moves the executable back, so later tests still find it
                    // even if this click throws.
                    try { Ui.Click(new MainForm(), "softDiagToolStripMenuItem"); }
                    finally { File.Move(service + ".away", service); }
                    // With the executable missing, the remote USB device is also expected to read
                    // not connected.
                    Assert.Equal(new[] {
                        "Software Diagnostics: USB service (UsbService64.exe): found\nRemote USB device: connected\nAir Direct at 127.0.0.33: answering\nMode: USB\nFirmware: 2.623\nRegion: US",
                        "Software Diagnostics: USB service (UsbService64.exe): found\nRemote USB device: connected\nAir Direct at 127.0.0.33: no answer",
                        "Software Diagnostics: USB service (UsbService64.exe): not found beside ADU.exe\nRemote USB device: not connected\nAir Direct at 127.0.0.33: no answer" }, Ui.Seen);
                }
            });
        }
    }
}
