/*
 * Tests the settings window the way a user drives it, through the Ui helpers. Each test first
 * calls Ui.Reset, so it starts from fresh settings and an empty storage folder. Servers.Instance
 * provides the FTP and web servers that all the tests share. Open shows the window, requires that
 * no message box appears, and selects a tab. The FTP test stops the FTP server for a while and
 * restarts it in a finally block, so later tests can still reach it.
 */
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;
using Xunit;

namespace ObraTo.Tests
{
    /// <summary>
    /// xUnit does not run tests in the same collection in parallel, so these tests never share the
    /// settings, servers or global proxy at the same time.
    /// </summary>
    [Collection("ObraTo")]
    public class SettingsTests
    {
        [Fact]
        public void SavedFtpSettingsComeBackAndTestReachesTheServer()
        {
            Ui.Reset();
            Servers servers = Servers.Instance;
            Ui.SaveFtpSettings(servers);
            // The saved setting does not hold the password as it was typed, yet the window shows
            // the typed password again below.
            Assert.NotEqual(Servers.FtpPassword, Properties.Settings.Default.FTPPassword);

            using (frmSettings settings = Open())
            {
                Assert.Equal("ftp://" + servers.FtpAddress, Ui.Find<Control>(settings, "txtFTPServer").Text);
                Assert.Equal(Servers.FtpUser, Ui.Find<Control>(settings, "txtFTPUsername").Text);
                Assert.Equal(Servers.FtpPassword, Ui.Find<Control>(settings, "txtFTPPassword").Text);
                Assert.Equal("/", Ui.Find<Control>(settings, "txtFTPDirectory").Text);
                Button test = Ui.Find<Button>(settings, "btnTestFTP");

                // With the server running, the test button shows exactly one message box, which
                // reports success.
                Assert.Equal(new[] { "The connection seems to work !" }, Ui.Answering(DialogResult.OK, test.PerformClick));

                servers.StopFtp();
                try
                {
                    // With the server stopped, the click still shows a single box, but with
                    // different text.
                    Assert.NotEqual("The connection seems to work !", Assert.Single(Ui.Answering(DialogResult.OK, test.PerformClick)));
                }
                finally
                {
                    // This runs even when the assertion fails, so the shared server is back up for
                    // later tests.
                    servers.StartFtp();
                }
                settings.Close();
            }
        }

        [Fact]
        public void EqualHotkeysAreRefusedAndDistinctOnesSaved()
        {
            Ui.Reset();
            using (frmSettings settings = Open(2))
            {
                ComboBox region = Ui.Find<ComboBox>(settings, "cboKeys");
                ComboBox webcam = Ui.Find<ComboBox>(settings, "cboWebcamHotkey");
                Button save = Ui.Find<Button>(settings, "btnSaveOther");

                // Giving the region hotkey the webcam's index must be refused; HotKey stays at 0,
                // its value after Reset.
                region.SelectedIndex = webcam.SelectedIndex;
                Assert.Contains("Hotkeys cannot be the same !", Ui.Answering(DialogResult.OK, save.PerformClick));
                Assert.Equal(0, Properties.Settings.Default.HotKey);

                // Once index 9 is accepted, HotKey stores exactly that combo box index.
                region.SelectedIndex = 9;
                Ui.Answering(DialogResult.OK, save.PerformClick);
                Assert.Equal(9, Properties.Settings.Default.HotKey);
                settings.Close();
            }
        }

        [Fact]
        public void CheckOffersANewerVersionAndShowsAnUnreachableServer()
        {
            Ui.Reset();
            Servers servers = Servers.Instance;
            File.WriteAllText(Path.Combine(servers.WebFolder, "CurrentVersion.txt"), "9.9.9.9");
            using (frmSettings settings = Open(3))
            {
                Button check = Ui.Find<Button>(settings, "btnCheckForUpdates");
                Button update = Ui.Find<Button>(settings, "btnUpdate");

                Assert.Equal(new[] { "A new version is available ! Would you like to download it?" }, Ui.Answering(DialogResult.No, check.PerformClick));
                Assert.Equal("9.9.9.9", Ui.Find<Control>(settings, "lblServerVersion").Text);
                Assert.Equal(Color.Red, Ui.Find<Control>(settings, "lblVersion").ForeColor);
                Assert.True(update.Enabled);

                IWebProxy proxy = WebRequest.DefaultWebProxy;
                // Web requests now go through a proxy on the local machine that the test does not
                // run. The check then shows one message box and disables Update. The old proxy is
                // restored in finally.
                WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", 9);
                try
                {
                    Assert.Single(Ui.Answering(DialogResult.OK, check.PerformClick));
                }
                finally
                {
                    WebRequest.DefaultWebProxy = proxy;
                }
                Assert.False(update.Enabled);
                settings.Close();
            }
        }

        [Fact]
        public void TheStartOffersANewerVersionWhenUpdatesAreCheckedAutomatically()
        {
            Ui.Reset();
            // With this setting on, showing the main window checks for updates without any click.
            Properties.Settings.Default.CheckForUpdates = true;
            File.WriteAllText(Path.Combine(Servers.Instance.WebFolder, "CurrentVersion.txt"), "9.9.9.9");
            using (frmMain main = new frmMain())
                Assert.Equal(new[] { "A new version is available ! Would you like to download it?" }, Ui.Answering(DialogResult.No, main.Show));
        }

        private static frmSettings Open(int tab = 0)
        {
            frmSettings settings = new frmSettings();
            // Showing the window must not raise any message box before a tab is chosen.
            Assert.Empty(Ui.Answering(DialogResult.OK, settings.Show));
            Ui.Find<DevComponents.DotNetBar.TabControl>(settings, "tbcSettings").SelectedTabIndex = tab;
            return settings;
        }
    }
}
