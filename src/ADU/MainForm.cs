/*
 * Runs the main window of a desktop utility that keeps a remote USB device attached through a
 * helper executable and mirrors the state of a networked device. The constructor registers and
 * connects the remote device by running the helper with command-line verbs, builds the controls,
 * shows the disconnected panel and starts a background thread that repeatedly requests "status"
 * and hands each reply to the UI thread through BeginInvoke. The UI-thread handler parses the JSON
 * reply, picks USB or app mode, and swaps which group of controls is visible. Modal dialogs set
 * Ignore_Monitor_Thread while open so polled replies are dropped instead of redrawing under them.
 * Closing stops the poller, and disposing also disconnects the remote device.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace ADU
{
    public partial class MainForm : Form
    {
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem aDUToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutADUToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem preferencesToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem quitADUToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem airDirectFAQToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem checkForUpdatesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem guideToolStripMenuItem;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Background poller started by MainForm_Thread_Monitor_Start; nulled again by
        /// MainForm_Thread_Monitor_Stop.
        /// </summary>
        private Thread Monitor_Thread;
        /// <summary>
        /// While true, MainForm_Thread_Monitor_UpdateMainForm drops every reply, so a dialog can
        /// change state without the panels being rebuilt behind it.
        /// </summary>
        private bool Ignore_Monitor_Thread;
        /// <summary>
        /// Panel state: -1 before the first reply, 0 for disconnected or bridging, 1 for app mode,
        /// 2 for USB mode; a reply redraws the panels only when its mode differs from this value.
        /// </summary>
        private int Current_Mode;
        /// <summary>
        /// Bound to MainForm_Thread_Monitor_UpdateMainForm and invoked on the UI thread with each
        /// status reply string.
        /// </summary>
        private Delegate_Thread_Monitor Delegate_Thread_Monitor_Instance;
        /// <summary>
        /// Starts as "UNKNOWN", is passed into the preferences dialog and is overwritten by the
        /// "region" field of every non-empty status reply.
        /// </summary>
        private string Current_Region;
        /// <summary>
        /// Set once the firmware dialog has appeared, so the per-poll firmware check shows it at
        /// most once per run.
        /// </summary>
        private bool Update_Shown;
        private bool Attention_Shown;
        /// <summary>
        /// Last "wifi" value from a status reply, handed to NetworkForm so it can show the current
        /// network.
        /// </summary>
        private string Curr_Wifi;
        /// <summary>
        /// Set after a bridging choice so empty replies, which are expected while the device
        /// switches networks, do not flip the window to the disconnected panel; the next non-empty
        /// reply clears it.
        /// </summary>
        private bool ignoreDisconnect;
        private bool alreadyVisible;
        /// <summary>
        /// Bound to MainForm_Driver_Refresh_Finished so the refresh thread can re-enable its menu
        /// item on the UI thread.
        /// </summary>
        private Delegate_Thread_Monitor Delegate_Driver_Refresh_Finished_Instance;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lbl_mode_dis_title;
        private System.Windows.Forms.Label lbl_mode_dis_content;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label lbl_mode_app_title1;
        private System.Windows.Forms.Label lbl_mode_app_title2;
        private System.Windows.Forms.Label lbl_mode_app_content;
        private System.Windows.Forms.Label lbl_mode_usb_title;
        private System.Windows.Forms.Label lbl_mode_usb_content1;
        private System.Windows.Forms.Label lbl_mode_usb_content2;
        private System.Windows.Forms.Button btn_wifi;
        private System.Windows.Forms.Label lbl_mode_usb_curr_wifi;
        private System.Windows.Forms.PictureBox pb_mode_app_switch;
        private System.Windows.Forms.Label lbl_mode_app_or;
        private System.Windows.Forms.Button btn_mode_app_close;
        private System.Windows.Forms.ToolStripMenuItem airDirectSetupVideosToolStripMenuItem;
        private System.Windows.Forms.Label indi_loading;
        private System.Windows.Forms.Label lbl_bridging;
        private System.Windows.Forms.Label lbl_unbridging;
        private System.Windows.Forms.Label lbl_bridging_please;
        private System.Windows.Forms.Label lbl_bridging_allow;
        private System.Windows.Forms.LinkLabel llbl_advanced;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.Label lbl_bridging_ssid;
        private System.Windows.Forms.Label lbl_unbridging_ssid;
        private System.Windows.Forms.Label lbl_bridging_note;
        private System.Windows.Forms.ToolStripMenuItem refreshADUConnectionToolStripMenuItem;
        private System.Windows.Forms.LinkLabel btnDiag;
        private System.Windows.Forms.ToolStripMenuItem softDiagToolStripMenuItem;
        private System.Windows.Forms.Label lbl_mode_usb_curr_wifi_title;

        public MainForm()
        {
            // The remote device is added and connected before any control exists; the add result
            // is ignored, and a failed connect only shows up later in the diagnostics report.
            ignoreDisconnect = false;
            addEltimaDevice();
            Module1.Sleep(200);
            connectEltimaDevice();
            InitializeComponent();
            // Must follow InitializeComponent because it sets control properties; the window
            // starts on the disconnected panel until a reply says otherwise.
            MainForm_Show_Disconnect();
            Current_Region = "UNKNOWN";
            Ignore_Monitor_Thread = false;
            // -1 never equals mode 1 or 2, so the first non-empty reply always draws a mode panel.
            Current_Mode = -1;
            Update_Shown = false;
            Attention_Shown = false;
            // Started last so every field the poller's handler reads is already set.
            MainForm_Thread_Monitor_Start();
        }

        // Events
        #region Events

        private void aboutADUToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutForm aboutForm = new AboutForm();
            aboutForm.ShowDialog();
        }

        private void preferencesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens modally with the current region; polled replies are dropped until it closes.
            PreferencesForm prefsForm = new PreferencesForm(Current_Region);
            Ignore_Monitor_Thread = true;
            prefsForm.ShowDialog();
            // An empty newRegion means no region was chosen, so the current one is kept; the next
            // status reply overwrites it in any case.
            if (prefsForm.newRegion != "")
            {
                Current_Region = prefsForm.newRegion;
            }
            Ignore_Monitor_Thread = false;
        }

        private void quitADUToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void airDirectFAQToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("https://www.vendor.example/air-direct-faq/");
        }

        private void checkForUpdatesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Forces TLS 1.2 for the whole process before the request is created.
                ServicePointManager.Expect100Continue = true;
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                HttpWebRequest httpWebRequest = (HttpWebRequest)HttpWebRequest.Create(Module1.UpdateUrl);
                httpWebRequest.Method = "GET";
                httpWebRequest.ContentType = "application/json";
                HttpWebResponse response = (HttpWebResponse)httpWebRequest.GetResponse();
                Stream stream = response.GetResponseStream();
                StreamReader streamReader = new StreamReader(stream, Encoding.UTF8);
                string contents = streamReader.ReadToEnd();
                response.Close();
                string updatePath;
                JObject responseObject = JObject.Parse(contents);
                string status = responseObject.GetValue("status").ToString();
                string updateInfo = responseObject.GetValue("message").ToString();
                // The server reply carries "status" and "message"; a status of "false" in any
                // letter case is treated as a server-side failure.
                if (status.ToLower().Equals("false"))
                {
                    MessageBox.Show("Something wrong happened, please try again later. If still not working, contact manufacturer.", "Unknown Exception", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                // An empty message means no update; any other message is treated as the download
                // address of the new installer.
                if (updateInfo.ToLower().Equals(""))
                {
                    MessageBox.Show("You are running the most recent version of the Air Direct Utility.", "Your Software is Up to Date", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                if (MessageBox.Show("A new version of the Air Direct Utility is available. To proceed with the update, press ok; select cancel to update later.", "New Update Available", MessageBoxButtons.OKCancel, MessageBoxIcon.Question).Equals(DialogResult.OK))
                {
                    // Saves under the user's Personal folder using the text after the last '/', so
                    // a message ending "a/b/setup.exe" gives the file name "setup.exe"; with no
                    // '/' the whole message is used.
                    updatePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), updateInfo.Substring(updateInfo.LastIndexOf("/") + 1));
                    DialogResult downloadResult = new DownloadForm(updateInfo, updatePath).ShowDialog();
                    // DownloadForm's result decides the outcome: Abort reports a connection
                    // failure, OK closes the app, and any other result returns to the window.
                    if (downloadResult.Equals(DialogResult.Abort))
                    {
                        MessageBox.Show("The Air Direct Utility is unable to connect to the server. If you are currently connected to the Air Direct network, switch to a Wi-Fi network with internet access and try again.", "Unable to Connect to Server", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    if (downloadResult.Equals(DialogResult.OK))
                    {
                        Close();
                    }
                }
            }
            catch (Exception)
            {
                MessageBox.Show("The Air Direct Utility is unable to connect to the server. If you are currently connected to the Air Direct network, switch to a Wi-Fi network with internet access and try again.", "Unable to Connect to Server", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void guideToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GuideForm guideForm = new GuideForm();
            guideForm.ShowDialog();
        }

        protected override void Dispose(bool disposing)
        {
            // The managed path runs Dispose_Sub inside try so base.Dispose still runs if
            // disconnecting or stopping the thread throws.
            if (disposing)
            {
                try
                {
                    Dispose_Sub();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops polling as soon as closing starts; the remote device is disconnected later, in
            // Dispose_Sub.
            MainForm_Thread_Monitor_Stop();
        }

        private void btn_wifi_Click(object sender, EventArgs e)
        {
            // Replies are dropped while the network dialog is open.
            Ignore_Monitor_Thread = true;
            NetworkForm networkForm = new NetworkForm(Curr_Wifi);
            networkForm.ShowDialog();
            // Yes from NetworkForm means bridging to a network and No means disconnecting from
            // one; any other result leaves the panels unchanged.
            if (networkForm.DialogResult == DialogResult.Yes)
            {
                MainForm_Hide_All();
                ignoreDisconnect = true;
                // 0 matches neither 1 nor 2, so the first non-empty reply after the device comes
                // back redraws the mode panel and hides these progress labels.
                Current_Mode = 0; // update after bridgeing/unbridging
                lbl_bridging_ssid.Text = networkForm.bridgingOrUnbridgingSsid;
                lbl_bridging.Visible = true;
                lbl_bridging_note.Visible = true;
                lbl_bridging_ssid.Visible = true;
                indi_loading.Visible = true;
                lbl_bridging_please.Visible = true;
                lbl_bridging_allow.Visible = true;
                // The frequency note and the tips link are shown only for bridging, not for
                // disconnecting.
                llbl_advanced.Visible = true;
            }
            else if (networkForm.DialogResult == DialogResult.No)
            {
                MainForm_Hide_All();
                ignoreDisconnect = true;
                Current_Mode = 0; // update after bridgeing/unbridging
                lbl_unbridging_ssid.Text = networkForm.bridgingOrUnbridgingSsid;
                lbl_unbridging.Visible = true;
                lbl_unbridging_ssid.Visible = true;
                indi_loading.Visible = true;
                lbl_bridging_please.Visible = true;
                lbl_bridging_allow.Visible = true;
            }
            Ignore_Monitor_Thread = false;
        }

        private void btn_mode_app_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void airDirectSetupVideosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("https://www.youtube.com/playlist?list=PLjBWE90Quu0-tNvzBpbZtG9ALS1__YOn_");
        }

        private void llbl_advanced_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("https://www.vendor.example/single-faq/what-are-the-best-practices-for-connecting-to-wi-fi-at-an-event-space/");
        }

        private void refreshADUConnectionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Disabled until the refresh thread reports back, so refreshes cannot overlap.
            refreshADUConnectionToolStripMenuItem.Enabled = false;
            Delegate_Driver_Refresh_Finished_Instance = new Delegate_Thread_Monitor(MainForm_Driver_Refresh_Finished);
            Thread refreshThread = new Thread(new ThreadStart(doRefreshProcess));
            // Background thread, so a refresh in progress does not keep the process alive at exit.
            refreshThread.IsBackground = true;
            refreshThread.Start();
        }

        /// <summary>
        /// The string argument only matches the Delegate_Thread_Monitor signature; doRefreshProcess
        /// passes "".
        /// </summary>
        private void MainForm_Driver_Refresh_Finished(string unused)
        {
            refreshADUConnectionToolStripMenuItem.Enabled = true;
        }

        private void softDiagToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show(MainForm_Diagnostics_Report(), "Software Diagnostics", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnDiag_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            softDiagToolStripMenuItem_Click(sender, e);
        }

        /// <summary>
        /// Builds the report line by line; the remote-device line comes from actually issuing the
        /// connect command, so opening the report also asks the helper to connect.
        /// </summary>
        private string MainForm_Diagnostics_Report()
        {
            bool serviceFound = File.Exists(Path.Combine(Application.StartupPath, "UsbService64.exe"));
            string report = "USB service (UsbService64.exe): " + (serviceFound ? "found" : "not found beside ADU.exe") + "\n";
            report += "Remote USB device: " + (connectEltimaDevice() ? "connected" : "not connected") + "\n";
            string contents = Module1.Request("status");
            // An empty reply is treated as the device not answering, and the report stops there.
            if (contents == "")
                return report + "Air Direct at " + Module1.DeviceAddress + ": no answer";
            JObject statusObject = JObject.Parse(contents);
            // Keys missing from the reply come out as empty text, because concatenating a null
            // JToken adds nothing.
            return report + "Air Direct at " + Module1.DeviceAddress + ": answering\nMode: " + statusObject.GetValue("mode")
                + "\nFirmware: " + statusObject.GetValue("firmware") + "\nRegion: " + statusObject.GetValue("region");
        }

        //Eltima tasks
        #region EltimaTasks
        bool addEltimaDevice()
        {
            // Returns false without running anything when the helper executable is not next to the
            // app.
            String appPath = Path.Combine(Application.StartupPath, "UsbService64.exe");
            if (!File.Exists(appPath)) { return false; }
            Process process = startProcess(appPath, "add-remote-device " + Module1.DeviceAddress + ":11002");
            // Standard output is read to the end before WaitForExit, so the child can finish
            // writing before the wait begins.
            String result = process.StandardOutput.ReadToEnd();
            process.WaitForExit();
            process.Close();

            // Both a fresh add and an already-listed device count as success, so calling this
            // again on every refresh is harmless to the caller.
            if (result.Contains("was added successfully") || result.Contains("is already on the list")) 
                { return true; }
            else
                { return false; }
        }

        bool connectEltimaDevice()
        {
            String appPath = Path.Combine(Application.StartupPath, "UsbService64.exe");
            if (!File.Exists(appPath)) { return false; }
            Process process = startProcess(appPath, "connect-remote-device " + Module1.DeviceAddress + ":11002 --auto-reconnect");
            String result = process.StandardOutput.ReadToEnd();
            process.WaitForExit();
            process.Close();

            // "Trying to connect to" counts as success, so true means the connect attempt was
            // accepted, not that the link is up.
            if (result.Contains("Trying to connect to") || result.Contains("is already connected"))
            { return true; }
            else
            { return false; }
        }

        bool disconnectEltimaDevice()
        {
            String appPath = Path.Combine(Application.StartupPath, "UsbService64.exe");
            if (!File.Exists(appPath)) { return false; }
            Process process = startProcess(appPath, "disconnect-remote-device " + Module1.DeviceAddress + ":11002");
            String result = process.StandardOutput.ReadToEnd();
            process.WaitForExit();
            process.Close();
            
            // An already-disconnected device also counts as success, so shutdown and refresh can
            // call this without checking state first.
            if (result.Contains("disconnected successfully") || result.Contains("is already disconnected"))
            { return true; }
            else
            { return false; }
        }

        private Process startProcess(string cmd, string args)
        {
            ProcessStartInfo psi = new ProcessStartInfo(cmd);
            psi.Arguments = args;
            psi.CreateNoWindow = true;
            // Output redirection requires UseShellExecute to be false; CreateNoWindow keeps the
            // helper's console hidden.
            psi.UseShellExecute = false;
            psi.RedirectStandardInput = true;
            psi.RedirectStandardOutput = true;
            psi.RedirectStandardError = true;
            return Process.Start(psi);


        }
        #endregion

        #endregion

        private void Dispose_Sub()
        {
            // Cleared so nothing left over from a bridge affects shutdown; the remote device is
            // disconnected before the poller stops.
            ignoreDisconnect = false;
            disconnectEltimaDevice();
            MainForm_Thread_Monitor_Stop();
            if (Monitor_Thread != null) { Monitor_Thread.Abort(); };

            if (components != null)
            {
                // components owns the tooltip and tray icon created in InitializeComponent.
                components.Dispose();
            }
        }

        /// <summary>
        /// Designer layout: the disconnected, app, USB and bridging groups share the same area to
        /// the right of the picture, and only one group is visible at a time; Preferences and the
        /// Network button start disabled, and the tips and diagnostics links share one position.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.aDUToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutADUToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.preferencesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.quitADUToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.airDirectFAQToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.airDirectSetupVideosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkForUpdatesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.guideToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.refreshADUConnectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lbl_mode_dis_title = new System.Windows.Forms.Label();
            this.lbl_mode_dis_content = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.lbl_mode_usb_curr_wifi = new System.Windows.Forms.Label();
            this.lbl_mode_usb_curr_wifi_title = new System.Windows.Forms.Label();
            this.btn_wifi = new System.Windows.Forms.Button();
            this.lbl_mode_app_title1 = new System.Windows.Forms.Label();
            this.lbl_mode_app_title2 = new System.Windows.Forms.Label();
            this.lbl_mode_app_content = new System.Windows.Forms.Label();
            this.lbl_mode_usb_title = new System.Windows.Forms.Label();
            this.lbl_mode_usb_content1 = new System.Windows.Forms.Label();
            this.lbl_mode_usb_content2 = new System.Windows.Forms.Label();
            this.pb_mode_app_switch = new System.Windows.Forms.PictureBox();
            this.lbl_mode_app_or = new System.Windows.Forms.Label();
            this.btn_mode_app_close = new System.Windows.Forms.Button();
            this.indi_loading = new System.Windows.Forms.Label();
            this.lbl_bridging = new System.Windows.Forms.Label();
            this.lbl_unbridging = new System.Windows.Forms.Label();
            this.lbl_bridging_please = new System.Windows.Forms.Label();
            this.lbl_bridging_allow = new System.Windows.Forms.Label();
            this.llbl_advanced = new System.Windows.Forms.LinkLabel();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.lbl_bridging_ssid = new System.Windows.Forms.Label();
            this.lbl_unbridging_ssid = new System.Windows.Forms.Label();
            this.lbl_bridging_note = new System.Windows.Forms.Label();
            this.btnDiag = new System.Windows.Forms.LinkLabel();
            this.softDiagToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_mode_app_switch)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aDUToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(464, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // aDUToolStripMenuItem
            // 
            this.aDUToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutADUToolStripMenuItem,
            this.preferencesToolStripMenuItem,
            this.toolStripSeparator1,
            this.quitADUToolStripMenuItem});
            this.aDUToolStripMenuItem.Name = "aDUToolStripMenuItem";
            this.aDUToolStripMenuItem.Size = new System.Drawing.Size(43, 20);
            this.aDUToolStripMenuItem.Text = "ADU";
            // 
            // aboutADUToolStripMenuItem
            // 
            this.aboutADUToolStripMenuItem.Name = "aboutADUToolStripMenuItem";
            this.aboutADUToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.aboutADUToolStripMenuItem.Text = "About ADU";
            this.aboutADUToolStripMenuItem.Click += new System.EventHandler(this.aboutADUToolStripMenuItem_Click);
            // 
            // preferencesToolStripMenuItem
            // 
            this.preferencesToolStripMenuItem.Enabled = false;
            this.preferencesToolStripMenuItem.Name = "preferencesToolStripMenuItem";
            this.preferencesToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.P)));
            this.preferencesToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.preferencesToolStripMenuItem.Text = "Preferences";
            this.preferencesToolStripMenuItem.Click += new System.EventHandler(this.preferencesToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(169, 6);
            // 
            // quitADUToolStripMenuItem
            // 
            this.quitADUToolStripMenuItem.Name = "quitADUToolStripMenuItem";
            this.quitADUToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F4)));
            this.quitADUToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.quitADUToolStripMenuItem.Text = "Quit ADU";
            this.quitADUToolStripMenuItem.Click += new System.EventHandler(this.quitADUToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.softDiagToolStripMenuItem,
            this.airDirectFAQToolStripMenuItem,
            this.airDirectSetupVideosToolStripMenuItem,
            this.checkForUpdatesToolStripMenuItem,
            this.guideToolStripMenuItem,
            this.refreshADUConnectionToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // airDirectFAQToolStripMenuItem
            // 
            this.airDirectFAQToolStripMenuItem.Name = "airDirectFAQToolStripMenuItem";
            this.airDirectFAQToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.airDirectFAQToolStripMenuItem.Text = "Air Direct FAQ";
            this.airDirectFAQToolStripMenuItem.ToolTipText = "To access the Air Direct FAQ you need to be connected to the Internet. Please disc" +
    "onnect from the Air Direct Wi-Fi and connect to your local Wi-Fi, or bridge to y" +
    "our local Wi-Fi via the ADU.";
            this.airDirectFAQToolStripMenuItem.Click += new System.EventHandler(this.airDirectFAQToolStripMenuItem_Click);
            // 
            // airDirectSetupVideosToolStripMenuItem
            // 
            this.airDirectSetupVideosToolStripMenuItem.Name = "airDirectSetupVideosToolStripMenuItem";
            this.airDirectSetupVideosToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.airDirectSetupVideosToolStripMenuItem.Text = "Air Direct Setup Videos";
            this.airDirectSetupVideosToolStripMenuItem.Click += new System.EventHandler(this.airDirectSetupVideosToolStripMenuItem_Click);
            this.airDirectSetupVideosToolStripMenuItem.ToolTipText = "To access the Air Direct Videos you need to be connected to the Internet. Please " +
    "disconnect from the Air Direct Wi-Fi and connect to your local Wi-Fi, or bridge " +
    "to your local Wi-Fi via the ADU.";
            // 
            // checkForUpdatesToolStripMenuItem
            // 
            this.checkForUpdatesToolStripMenuItem.Name = "checkForUpdatesToolStripMenuItem";
            this.checkForUpdatesToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.checkForUpdatesToolStripMenuItem.Text = "Check For Updates";
            this.checkForUpdatesToolStripMenuItem.ToolTipText = "Please connect to the Internet to check for updates. Please disconnect from the A" +
    "ir Direct Wi-Fi and connect to your local Wi-Fi, or bridge to your local Wi-Fi v" +
    "ia the ADU.";
            this.checkForUpdatesToolStripMenuItem.Click += new System.EventHandler(this.checkForUpdatesToolStripMenuItem_Click);
            // 
            // guideToolStripMenuItem
            // 
            this.guideToolStripMenuItem.Name = "guideToolStripMenuItem";
            this.guideToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.guideToolStripMenuItem.Text = "Guide";
            this.guideToolStripMenuItem.Click += new System.EventHandler(this.guideToolStripMenuItem_Click);
            // 
            // refreshADUConnectionToolStripMenuItem
            // 
            this.refreshADUConnectionToolStripMenuItem.Name = "refreshADUConnectionToolStripMenuItem";
            this.refreshADUConnectionToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.refreshADUConnectionToolStripMenuItem.Text = "Refresh ADU Connection";
            this.refreshADUConnectionToolStripMenuItem.Click += new System.EventHandler(this.refreshADUConnectionToolStripMenuItem_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(15, 50);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(96, 96);
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // lbl_mode_dis_title
            // 
            this.lbl_mode_dis_title.AutoSize = true;
            this.lbl_mode_dis_title.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_mode_dis_title.Location = new System.Drawing.Point(114, 51);
            this.lbl_mode_dis_title.Name = "lbl_mode_dis_title";
            this.lbl_mode_dis_title.Size = new System.Drawing.Size(115, 19);
            this.lbl_mode_dis_title.TabIndex = 2;
            this.lbl_mode_dis_title.Text = "Disconnected";
            // 
            // lbl_mode_dis_content
            // 
            this.lbl_mode_dis_content.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_mode_dis_content.Location = new System.Drawing.Point(115, 84);
            this.lbl_mode_dis_content.Name = "lbl_mode_dis_content";
            this.lbl_mode_dis_content.Size = new System.Drawing.Size(321, 37);
            this.lbl_mode_dis_content.TabIndex = 3;
            this.lbl_mode_dis_content.Text = "Please connect to the Air Direct Wi-Fi Network in the Wi-Fi Settings.";
            // 
            // lbl_mode_usb_curr_wifi
            // 
            this.lbl_mode_usb_curr_wifi.Location = new System.Drawing.Point(256, 249);
            this.lbl_mode_usb_curr_wifi.Name = "lbl_mode_usb_curr_wifi";
            this.lbl_mode_usb_curr_wifi.Size = new System.Drawing.Size(115, 14);
            this.lbl_mode_usb_curr_wifi.TabIndex = 11;
            this.lbl_mode_usb_curr_wifi.Text = "none";
            this.toolTip1.SetToolTip(this.lbl_mode_usb_curr_wifi, "Connect to local Wi-Fi for internet access");
            this.lbl_mode_usb_curr_wifi.Visible = false;
            // 
            // lbl_mode_usb_curr_wifi_title
            // 
            this.lbl_mode_usb_curr_wifi_title.AutoSize = true;
            this.lbl_mode_usb_curr_wifi_title.Location = new System.Drawing.Point(192, 249);
            this.lbl_mode_usb_curr_wifi_title.Name = "lbl_mode_usb_curr_wifi_title";
            this.lbl_mode_usb_curr_wifi_title.Size = new System.Drawing.Size(59, 14);
            this.lbl_mode_usb_curr_wifi_title.TabIndex = 12;
            this.lbl_mode_usb_curr_wifi_title.Text = "Bridged to:";
            this.toolTip1.SetToolTip(this.lbl_mode_usb_curr_wifi_title, "Connect to local Wi-Fi for internet access");
            this.lbl_mode_usb_curr_wifi_title.Visible = false;
            // 
            // btn_wifi
            // 
            this.btn_wifi.Enabled = false;
            this.btn_wifi.Location = new System.Drawing.Point(377, 244);
            this.btn_wifi.Name = "btn_wifi";
            this.btn_wifi.Size = new System.Drawing.Size(75, 25);
            this.btn_wifi.TabIndex = 10;
            this.btn_wifi.Text = "Network";
            this.toolTip1.SetToolTip(this.btn_wifi, "Connect/Disconnect from Network");
            this.btn_wifi.UseVisualStyleBackColor = true;
            this.btn_wifi.Visible = false;
            this.btn_wifi.Click += new System.EventHandler(this.btn_wifi_Click);
            // 
            // lbl_mode_app_title1
            // 
            this.lbl_mode_app_title1.AutoSize = true;
            this.lbl_mode_app_title1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_mode_app_title1.Location = new System.Drawing.Point(114, 51);
            this.lbl_mode_app_title1.Name = "lbl_mode_app_title1";
            this.lbl_mode_app_title1.Size = new System.Drawing.Size(69, 19);
            this.lbl_mode_app_title1.TabIndex = 4;
            this.lbl_mode_app_title1.Text = "Caution";
            this.lbl_mode_app_title1.Visible = false;
            // 
            // lbl_mode_app_title2
            // 
            this.lbl_mode_app_title2.AutoSize = true;
            this.lbl_mode_app_title2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_mode_app_title2.Location = new System.Drawing.Point(189, 54);
            this.lbl_mode_app_title2.Name = "lbl_mode_app_title2";
            this.lbl_mode_app_title2.Size = new System.Drawing.Size(186, 15);
            this.lbl_mode_app_title2.TabIndex = 5;
            this.lbl_mode_app_title2.Text = "Your Air Direct is set to MOBILE.";
            this.lbl_mode_app_title2.Visible = false;
            // 
            // lbl_mode_app_content
            // 
            this.lbl_mode_app_content.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_mode_app_content.Location = new System.Drawing.Point(115, 84);
            this.lbl_mode_app_content.Name = "lbl_mode_app_content";
            this.lbl_mode_app_content.Size = new System.Drawing.Size(337, 86);
            this.lbl_mode_app_content.TabIndex = 6;
            this.lbl_mode_app_content.Text = resources.GetString("lbl_mode_app_content.Text");
            this.lbl_mode_app_content.Visible = false;
            // 
            // lbl_mode_usb_title
            // 
            this.lbl_mode_usb_title.AutoSize = true;
            this.lbl_mode_usb_title.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_mode_usb_title.Location = new System.Drawing.Point(114, 50);
            this.lbl_mode_usb_title.Name = "lbl_mode_usb_title";
            this.lbl_mode_usb_title.Size = new System.Drawing.Size(93, 19);
            this.lbl_mode_usb_title.TabIndex = 7;
            this.lbl_mode_usb_title.Text = "Connected";
            this.lbl_mode_usb_title.Visible = false;
            // 
            // lbl_mode_usb_content1
            // 
            this.lbl_mode_usb_content1.AutoSize = true;
            this.lbl_mode_usb_content1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_mode_usb_content1.Location = new System.Drawing.Point(115, 84);
            this.lbl_mode_usb_content1.Name = "lbl_mode_usb_content1";
            this.lbl_mode_usb_content1.Size = new System.Drawing.Size(248, 16);
            this.lbl_mode_usb_content1.TabIndex = 8;
            this.lbl_mode_usb_content1.Text = "You are now connected to your Air Direct.";
            this.lbl_mode_usb_content1.Visible = false;
            // 
            // lbl_mode_usb_content2
            // 
            this.lbl_mode_usb_content2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_mode_usb_content2.Location = new System.Drawing.Point(115, 121);
            this.lbl_mode_usb_content2.Name = "lbl_mode_usb_content2";
            this.lbl_mode_usb_content2.Size = new System.Drawing.Size(337, 71);
            this.lbl_mode_usb_content2.TabIndex = 9;
            this.lbl_mode_usb_content2.Text = "The ADU must remain running and connected while using the Air Direct device to te" +
    "ther to your software. You may now open the tethering software of your choice an" +
    "d begin your session.\r\n";
            this.lbl_mode_usb_content2.Visible = false;
            // 
            // pb_mode_app_switch
            // 
            this.pb_mode_app_switch.Image = ((System.Drawing.Image)(resources.GetObject("pb_mode_app_switch.Image")));
            this.pb_mode_app_switch.Location = new System.Drawing.Point(160, 214);
            this.pb_mode_app_switch.Name = "pb_mode_app_switch";
            this.pb_mode_app_switch.Size = new System.Drawing.Size(120, 54);
            this.pb_mode_app_switch.TabIndex = 13;
            this.pb_mode_app_switch.TabStop = false;
            this.pb_mode_app_switch.Visible = false;
            // 
            // lbl_mode_app_or
            // 
            this.lbl_mode_app_or.AutoSize = true;
            this.lbl_mode_app_or.Location = new System.Drawing.Point(286, 249);
            this.lbl_mode_app_or.Name = "lbl_mode_app_or";
            this.lbl_mode_app_or.Size = new System.Drawing.Size(22, 14);
            this.lbl_mode_app_or.TabIndex = 14;
            this.lbl_mode_app_or.Text = "OR";
            this.lbl_mode_app_or.Visible = false;
            // 
            // btn_mode_app_close
            // 
            this.btn_mode_app_close.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_mode_app_close.Location = new System.Drawing.Point(314, 244);
            this.btn_mode_app_close.Name = "btn_mode_app_close";
            this.btn_mode_app_close.Size = new System.Drawing.Size(138, 25);
            this.btn_mode_app_close.TabIndex = 15;
            this.btn_mode_app_close.Text = "Close && Disconnect";
            this.btn_mode_app_close.UseVisualStyleBackColor = true;
            this.btn_mode_app_close.Visible = false;
            this.btn_mode_app_close.Click += new System.EventHandler(this.btn_mode_app_close_Click);
            // 
            // indi_loading
            // 
            this.indi_loading.Image = ((System.Drawing.Image)(resources.GetObject("indi_loading.Image")));
            this.indi_loading.Location = new System.Drawing.Point(412, 50);
            this.indi_loading.Name = "indi_loading";
            this.indi_loading.Size = new System.Drawing.Size(24, 24);
            this.indi_loading.TabIndex = 16;
            this.indi_loading.Visible = false;
            // 
            // lbl_bridging
            // 
            this.lbl_bridging.AutoSize = true;
            this.lbl_bridging.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lbl_bridging.Location = new System.Drawing.Point(115, 50);
            this.lbl_bridging.Name = "lbl_bridging";
            this.lbl_bridging.Size = new System.Drawing.Size(94, 19);
            this.lbl_bridging.TabIndex = 17;
            this.lbl_bridging.Text = "Bridging to";
            this.lbl_bridging.Visible = false;
            // 
            // lbl_unbridging
            // 
            this.lbl_unbridging.AutoSize = true;
            this.lbl_unbridging.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lbl_unbridging.Location = new System.Drawing.Point(115, 50);
            this.lbl_unbridging.Name = "lbl_unbridging";
            this.lbl_unbridging.Size = new System.Drawing.Size(120, 19);
            this.lbl_unbridging.TabIndex = 18;
            this.lbl_unbridging.Text = "Disconnecting";
            this.lbl_unbridging.Visible = false;
            // 
            // lbl_bridging_please
            // 
            this.lbl_bridging_please.AutoSize = true;
            this.lbl_bridging_please.Font = new System.Drawing.Font("Arial", 10F);
            this.lbl_bridging_please.Location = new System.Drawing.Point(116, 85);
            this.lbl_bridging_please.Name = "lbl_bridging_please";
            this.lbl_bridging_please.Size = new System.Drawing.Size(303, 16);
            this.lbl_bridging_please.TabIndex = 19;
            this.lbl_bridging_please.Text = "Please reconnect to your AIR_DIRECT network";
            this.lbl_bridging_please.Visible = false;
            // 
            // lbl_bridging_allow
            // 
            this.lbl_bridging_allow.AutoSize = true;
            this.lbl_bridging_allow.Font = new System.Drawing.Font("Arial", 8.5F);
            this.lbl_bridging_allow.Location = new System.Drawing.Point(116, 107);
            this.lbl_bridging_allow.Name = "lbl_bridging_allow";
            this.lbl_bridging_allow.Size = new System.Drawing.Size(327, 45);
            this.lbl_bridging_allow.TabIndex = 20;
            this.lbl_bridging_allow.Text = "Allow up to 30 seconds for bridging to complete. When the \r\nblue light on the Air" +
    " Direct stops flashing please reselect \r\nthe AIR_DIRECT network.";
            this.lbl_bridging_allow.Visible = false;
            // 
            // llbl_advanced
            // 
            this.llbl_advanced.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(129)))), ((int)(((byte)(43)))));
            this.llbl_advanced.AutoSize = true;
            this.llbl_advanced.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(129)))), ((int)(((byte)(43)))));
            this.llbl_advanced.Location = new System.Drawing.Point(117, 199);
            this.llbl_advanced.Name = "llbl_advanced";
            this.llbl_advanced.Size = new System.Drawing.Size(80, 14);
            this.llbl_advanced.TabIndex = 21;
            this.llbl_advanced.TabStop = true;
            this.llbl_advanced.Text = "Advanced Tips";
            this.llbl_advanced.Visible = false;
            this.llbl_advanced.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llbl_advanced_LinkClicked);
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.Text = "notifyIcon1";
            this.notifyIcon1.Visible = true;
            // 
            // lbl_bridging_ssid
            // 
            this.lbl_bridging_ssid.AutoSize = true;
            this.lbl_bridging_ssid.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_bridging_ssid.Location = new System.Drawing.Point(210, 50);
            this.lbl_bridging_ssid.Name = "lbl_bridging_ssid";
            this.lbl_bridging_ssid.Size = new System.Drawing.Size(98, 18);
            this.lbl_bridging_ssid.TabIndex = 22;
            this.lbl_bridging_ssid.Text = "bridging ssid";
            this.lbl_bridging_ssid.Visible = false;
            // 
            // lbl_unbridging_ssid
            // 
            this.lbl_unbridging_ssid.AutoSize = true;
            this.lbl_unbridging_ssid.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_unbridging_ssid.Location = new System.Drawing.Point(235, 50);
            this.lbl_unbridging_ssid.Name = "lbl_unbridging_ssid";
            this.lbl_unbridging_ssid.Size = new System.Drawing.Size(114, 18);
            this.lbl_unbridging_ssid.TabIndex = 23;
            this.lbl_unbridging_ssid.Text = "unbridging ssid";
            this.lbl_unbridging_ssid.Visible = false;
            // 
            // lbl_bridging_note
            // 
            this.lbl_bridging_note.AutoSize = true;
            this.lbl_bridging_note.Font = new System.Drawing.Font("Arial", 8F);
            this.lbl_bridging_note.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lbl_bridging_note.Location = new System.Drawing.Point(116, 155);
            this.lbl_bridging_note.Name = "lbl_bridging_note";
            this.lbl_bridging_note.Size = new System.Drawing.Size(313, 28);
            this.lbl_bridging_note.TabIndex = 24;
            this.lbl_bridging_note.Text = "NOTE: The network being bridged to must match the frequency \r\nbeing utilized by t" +
    "he Air Direct unit (either 2.4GHz or 5GHz).";
            this.lbl_bridging_note.Visible = false;
            // 
            // btnDiag
            // 
            this.btnDiag.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(129)))), ((int)(((byte)(43)))));
            this.btnDiag.AutoSize = true;
            this.btnDiag.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(129)))), ((int)(((byte)(43)))));
            this.btnDiag.Location = new System.Drawing.Point(117, 199);
            this.btnDiag.Name = "btnDiag";
            this.btnDiag.Size = new System.Drawing.Size(96, 14);
            this.btnDiag.TabIndex = 25;
            this.btnDiag.TabStop = true;
            this.btnDiag.Text = "Check Diagnostics";
            this.btnDiag.Visible = false;
            this.btnDiag.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btnDiag_LinkClicked);
            // 
            // softDiagToolStripMenuItem
            // 
            this.softDiagToolStripMenuItem.Name = "softDiagToolStripMenuItem";
            this.softDiagToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.softDiagToolStripMenuItem.Text = "Software Diagnostics";
            this.softDiagToolStripMenuItem.Click += new System.EventHandler(this.softDiagToolStripMenuItem_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(464, 281);
            this.Controls.Add(this.btnDiag);
            this.Controls.Add(this.lbl_bridging_note);
            this.Controls.Add(this.lbl_unbridging_ssid);
            this.Controls.Add(this.lbl_bridging_ssid);
            this.Controls.Add(this.llbl_advanced);
            this.Controls.Add(this.lbl_bridging_allow);
            this.Controls.Add(this.lbl_bridging_please);
            this.Controls.Add(this.lbl_unbridging);
            this.Controls.Add(this.lbl_bridging);
            this.Controls.Add(this.indi_loading);
            this.Controls.Add(this.btn_mode_app_close);
            this.Controls.Add(this.lbl_mode_app_or);
            this.Controls.Add(this.pb_mode_app_switch);
            this.Controls.Add(this.lbl_mode_usb_curr_wifi_title);
            this.Controls.Add(this.lbl_mode_usb_curr_wifi);
            this.Controls.Add(this.btn_wifi);
            this.Controls.Add(this.lbl_mode_usb_content2);
            this.Controls.Add(this.lbl_mode_usb_content1);
            this.Controls.Add(this.lbl_mode_usb_title);
            this.Controls.Add(this.lbl_mode_app_content);
            this.Controls.Add(this.lbl_mode_app_title2);
            this.Controls.Add(this.lbl_mode_app_title1);
            this.Controls.Add(this.lbl_mode_dis_content);
            this.Controls.Add(this.lbl_mode_dis_title);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.menuStrip1);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.Text = "Air Direct Utility";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_mode_app_switch)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private void showFirmwareUpdateIfNecessary(string currVerStr)
        {
            try
            {
                // Both versions are scaled by 1000 and rounded by Convert.ToInt32, so "2.623"
                // becomes 2623 even if the float product is slightly below it; invariant culture
                // keeps '.' as the decimal separator in every locale.
                int latestFirmVer = Convert.ToInt32(Convert.ToSingle("2.623", CultureInfo.InvariantCulture) * 1000f);
                int currFirmVer = Convert.ToInt32(Convert.ToSingle(currVerStr, CultureInfo.InvariantCulture) * 1000f);

                // A parity mismatch alone triggers the dialog: a current "2.622" gives 2622, whose
                // remainder 0 differs from 2623's 1. With matching parity, only a lower number
                // does: "2.621" gives 2621 < 2623, while "2.625" shows nothing.
                if ((currFirmVer % 2) != (latestFirmVer % 2))
                {
                    MainForm_Show_Update_Dialog();
                    return;
                }
                else if (currFirmVer < latestFirmVer)
                {
                    MainForm_Show_Update_Dialog();
                    return;
                }
            }
            catch (Exception)
            { 
                // An unparsable version string skips the check silently, and the next poll tries
                // again.
                return; 
            }
        }

        /// <summary>
        /// Runs on the refresh thread: disconnect, re-add and reconnect the remote device with
        /// pauses between steps, then hand control back to the UI thread.
        /// </summary>
        private void doRefreshProcess()
        {
            disconnectEltimaDevice();
            Module1.Sleep(1500);
            addEltimaDevice();
            Module1.Sleep(1500);
            connectEltimaDevice();
            // BeginInvoke queues the re-enable on the UI thread without waiting for it.
            base.BeginInvoke(Delegate_Driver_Refresh_Finished_Instance, new object[] { "" });
        }

        private void MainForm_Thread_Monitor_Start()
        {
            this.Delegate_Thread_Monitor_Instance = new Delegate_Thread_Monitor(this.MainForm_Thread_Monitor_UpdateMainForm);
            this.Monitor_Thread = new Thread(new ThreadStart(this.MainForm_Thread_Monitor_ThreadMain));
            this.Monitor_Thread.IsBackground = true;
            this.Monitor_Thread.Start();
        }

        /// <summary>
        /// Loops for the life of the thread; the Abort in MainForm_Thread_Monitor_Stop is what ends
        /// it.
        /// </summary>
        private void MainForm_Thread_Monitor_ThreadMain()
        {
            while (true)
            {
                string contents = Module1.Request("status");
                // BeginInvoke needs a window handle, so replies that arrive before the handle
                // exists are dropped, not queued.
                if (IsHandleCreated)
                    BeginInvoke(Delegate_Thread_Monitor_Instance, new object[] { contents });
                Module1.Sleep(2000);
            }
        }

        /// <summary>
        /// Runs on the UI thread once per poll; an empty string means no answer from the device.
        /// </summary>
        private void MainForm_Thread_Monitor_UpdateMainForm(string status)
        {
            if (Ignore_Monitor_Thread)
                return;
            if (status == "")
            {
                // During a bridge, empty replies keep the progress labels on screen instead of
                // switching to the disconnected panel.
                if (!ignoreDisconnect)
                    MainForm_Setup_Disconnected();
                return;
            }
            ignoreDisconnect = false;
            JObject statusObject = JObject.Parse(status);
            // Any mode other than "USB" is shown as app mode (1).
            int mode = statusObject.GetValue("mode").ToString().Equals("USB") ? 2 : 1;
            Curr_Wifi = statusObject.GetValue("wifi").ToString();
            // An empty network name is shown as "none".
            lbl_mode_usb_curr_wifi.Text = Curr_Wifi == "" ? "none" : Curr_Wifi;
            Current_Region = statusObject.GetValue("region").ToString();
            // Panels are rebuilt only on a mode change, so steady polling does not flicker; the
            // network label text above is still refreshed on every reply.
            if (mode != Current_Mode)
            {
                Current_Mode = mode;
                MainForm_Hide_All();
                if (mode == 2)
                    MainForm_Show_USB();
                else
                    MainForm_Show_APP();
            }
            if (mode == 2)
            {
                // In USB mode the Network button is enabled, and the firmware is checked on every
                // poll; Update_Shown keeps the dialog to one showing.
                btn_wifi.Enabled = true;
                showFirmwareUpdateIfNecessary(statusObject.GetValue("firmware").ToString());
            }
        }

        private void MainForm_Show_Update_Dialog()
        {
            // One dialog per run no matter how many polls trigger it.
            if (Update_Shown)
                return;
            Update_Shown = true;
            // MessageBox is modal, but polling continues, and any replies invoked while it is open
            // are handled after it closes.
            MessageBox.Show("A firmware update is available for your Air Direct.", "Firmware Update Available", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void MainForm_Thread_Monitor_Stop()
        {
            if (this.Monitor_Thread != null)
            {
                this.Monitor_Thread.Abort();
            }
            // Nulling the field makes a second call, such as FormClosing followed by Dispose_Sub,
            // skip the abort.
            this.Monitor_Thread = null;
        }

        private void MainForm_Setup_Disconnected()
        {
            this.MainForm_Hide_All();
            this.MainForm_Show_Disconnect();
            // 0 forces the next reply with mode 1 or 2 to redraw that panel.
            this.Current_Mode = 0;
            this.Ignore_Monitor_Thread = false;
        }

        /// <summary>
        /// Hides every state-specific control; callers then make one group visible, so a newly
        /// added state label must also be hidden here.
        /// </summary>
        private void MainForm_Hide_All()
        {
            this.lbl_mode_usb_title.Visible = false;
            this.lbl_mode_usb_content1.Visible = false;
            this.lbl_mode_usb_content2.Visible = false;
            this.lbl_mode_usb_curr_wifi_title.Visible = false;
            this.lbl_mode_usb_curr_wifi.Visible = false;
            this.btn_wifi.Visible = false;

            this.lbl_mode_app_title1.Visible = false;
            this.lbl_mode_app_title2.Visible = false;
            this.lbl_mode_app_content.Visible = false;
            this.pb_mode_app_switch.Visible = false;
            this.lbl_mode_app_or.Visible = false;
            this.btn_mode_app_close.Visible = false;

            this.lbl_mode_dis_title.Visible = false;
            this.lbl_mode_dis_content.Visible = false;

            this.lbl_bridging.Visible = false;
            this.lbl_bridging_note.Visible = false;
            this.lbl_unbridging.Visible = false;
            this.lbl_bridging_ssid.Visible = false;
            this.lbl_unbridging_ssid.Visible = false;
            this.indi_loading.Visible = false;
            this.lbl_bridging_please.Visible = false;
            this.lbl_bridging_allow.Visible = false;
            this.llbl_advanced.Visible = false;
            this.btnDiag.Visible = false;
        }

        private void MainForm_Show_Disconnect()
        {
            this.airDirectFAQToolStripMenuItem.Enabled = true;
            this.airDirectFAQToolStripMenuItem.ToolTipText = "Internet access required";
            this.airDirectSetupVideosToolStripMenuItem.Enabled = true;
            this.airDirectSetupVideosToolStripMenuItem.ToolTipText = "Internet access required";
            this.checkForUpdatesToolStripMenuItem.Enabled = true;
            this.checkForUpdatesToolStripMenuItem.ToolTipText = "Internet access required";
            // Preferences are unavailable while no device answers, and the diagnostics link is
            // offered instead.
            this.preferencesToolStripMenuItem.Enabled = false;

            this.lbl_mode_dis_title.Visible = true;
            this.lbl_mode_dis_content.Visible = true;

            this.btnDiag.Visible = true;
        }

        private void MainForm_Show_APP()
        {
            this.airDirectFAQToolStripMenuItem.Enabled = true;
            this.airDirectFAQToolStripMenuItem.ToolTipText = "Internet access required";
            this.airDirectSetupVideosToolStripMenuItem.Enabled = true;
            this.airDirectSetupVideosToolStripMenuItem.ToolTipText = "Internet access required";
            this.checkForUpdatesToolStripMenuItem.Enabled = true;
            this.checkForUpdatesToolStripMenuItem.ToolTipText = "Internet access required";
            this.preferencesToolStripMenuItem.Enabled = true;

            this.lbl_mode_app_title1.Visible = true;
            this.lbl_mode_app_title2.Visible = true;
            this.lbl_mode_app_content.Visible = true;
            this.pb_mode_app_switch.Visible = true;
            this.lbl_mode_app_or.Visible = true;
            this.btn_mode_app_close.Visible = true;

            // The app-mode panel hides the diagnostics link.
            this.btnDiag.Visible = false;
        }

        private void MainForm_Show_USB()
        {
            this.airDirectFAQToolStripMenuItem.Enabled = true;
            this.airDirectFAQToolStripMenuItem.ToolTipText = "Internet access required";
            this.airDirectSetupVideosToolStripMenuItem.Enabled = true;
            this.airDirectSetupVideosToolStripMenuItem.ToolTipText = "Internet access required";
            this.checkForUpdatesToolStripMenuItem.Enabled = true;
            this.checkForUpdatesToolStripMenuItem.ToolTipText = "Internet access required";
            this.preferencesToolStripMenuItem.Enabled = true;

            this.lbl_mode_usb_title.Visible = true;
            this.lbl_mode_usb_content1.Visible = true;
            this.lbl_mode_usb_content2.Visible = true;
            this.lbl_mode_usb_curr_wifi_title.Visible = true;
            this.lbl_mode_usb_curr_wifi.Visible = true;
            // The Network button becomes visible here but stays disabled until a USB-mode reply
            // enables it in MainForm_Thread_Monitor_UpdateMainForm.
            this.btn_wifi.Visible = true;
            this.btnDiag.Visible = true;
        }
    }
}
