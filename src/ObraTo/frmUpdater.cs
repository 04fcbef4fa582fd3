/*
 * Downloads a setup program into the temp folder as soon as the form loads, shows the progress,
 * then starts the program and closes. The UpdaterOpen setting is true while the form is up and
 * goes back to false in FormClosing. FormClosing is also where a download that is still running
 * gets cancelled. The download is started on the form's thread, so WebClient raises its events
 * through that thread's synchronization context, and the handlers can touch controls directly.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace ObraTo
{
    public partial class frmUpdater : OfficeForm
    {
        private readonly WebClient wc = new WebClient();
        /// <summary>
        /// A fixed name in the user's temp folder, so each update writes over the file that an
        /// earlier one left.
        /// </summary>
        private readonly string setupFile = Path.Combine(Path.GetTempPath(), "ObraToSetup.exe");

        public frmUpdater()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Downloads the new version, which the update server keeps beside CurrentVersion.txt, into
        /// the temp folder.
        /// </summary>
        private void frmUpdater_Load(object sender, EventArgs e)
        {
            try
            {
                // This is set before the download is started. It stays true even if starting the
                // download throws, until FormClosing clears it.
                Properties.Settings.Default.UpdaterOpen = true;

                wc.DownloadProgressChanged += wc_DownloadProgressChanged;
                wc.DownloadFileCompleted += wc_DownloadFileCompleted;
                wc.DownloadFileAsync(new Uri("http://updates.example/ObraToSetup.exe"), setupFile);
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex.Message, "ObraTo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void wc_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            pgbDownload.Value = e.ProgressPercentage;
            // Integer division drops the remainder. For example, 1,535 bytes received shows as 1
            // KB.
            lblStatus.Text = "Downloaded " + e.BytesReceived / 1024 + " KB of " + e.TotalBytesToReceive / 1024 + " KB";
        }

        /// <summary>
        /// Starts the downloaded file, or shows why the download failed, and closes the updater.
        /// </summary>
        private void wc_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            // CancelAsync is called only from FormClosing, and then the form is already closing,
            // so there is nothing to start and no second Close.
            if (e.Cancelled)
                return;

            try
            {
                if (e.Error != null)
                {
                    MessageBoxEx.Show(e.Error.Message, "ObraTo", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    pgbDownload.Value = 100;
                    Process.Start(setupFile);
                }
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex.Message, "ObraTo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Close also runs after a failed download. FormClosing then finds the client idle and
            // only clears UpdaterOpen.
            Close();
        }

        private void frmUpdater_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Cancelling makes DownloadFileCompleted report Cancelled, so that handler returns
                // without doing anything.
                if (wc.IsBusy)
                    wc.CancelAsync();

                Properties.Settings.Default.UpdaterOpen = false;
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex.Message, "ObraTo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
