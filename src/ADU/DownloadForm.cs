/*
 * Downloads a file from a URL to a local path and shows the progress, then closes with a dialog
 * result that reports how it ended. The download starts when the form loads. The WebClient's
 * events then update the progress bar and close the form. The cancel button only asks for
 * cancellation, and the result of that still arrives through the completion handler.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Net;
using System.Windows.Forms;

namespace ADU
{
    public partial class DownloadForm : Form
    {
        private string url;
        private string path;
        private WebClient webClient = new WebClient();

        public DownloadForm(string url, string path)
        {
            InitializeComponent();
            this.url = url;
            this.path = path;
            webClient.DownloadProgressChanged += webClient_DownloadProgressChanged;
            webClient.DownloadFileCompleted += webClient_DownloadFileCompleted;
        }

        private void DownloadForm_Load(object sender, EventArgs e)
        {
            // The download runs asynchronously, so the form stays responsive, and the completion
            // handler decides how the form closes.
            webClient.DownloadFileAsync(new Uri(url), path);
        }

        private void webClient_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            pb_download_progress.Value = e.ProgressPercentage;
        }

        private void webClient_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            // A cancellation gives Cancel and a failure gives Abort. Only a successful download is
            // opened through the shell and returns OK.
            if (e.Cancelled)
            {
                DialogResult = DialogResult.Cancel;
            }
            else if (e.Error != null)
            {
                DialogResult = DialogResult.Abort;
            }
            else
            {
                Process.Start(path);
                DialogResult = DialogResult.OK;
            }
            Close();
        }

        private void btn_download_cancel_Click(object sender, EventArgs e)
        {
            webClient.CancelAsync();
        }
    }
}
