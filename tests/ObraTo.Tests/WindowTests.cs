/*
 * Tests the webcam, updater and about windows. The webcam and updater tests each watch a side
 * effect: the picture file in the storage folder and the downloaded setup file in the temp folder.
 * They also check the matching "open" flag in the settings. Ui.WaitFor pumps the message loop so
 * the windows' events keep running while a test waits.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ObraTo.Tests
{
    [Collection("ObraTo")]
    public class WindowTests
    {
        [Fact]
        public void TheWebcamWindowSavesTheCamerasPicture()
        {
            string folder = Ui.Reset();
            string file = Path.Combine(folder, "1.png");
            using (frmWebcam webcam = new frmWebcam())
            {
                webcam.Show();
                Assert.True(Properties.Settings.Default.WebcamOpen);
                Button capture = Ui.Find<Button>(webcam, "btnCapture");
                // Capture is clicked again on every poll until 1.png exists, within WaitFor's
                // default 15 seconds. No message box may appear meanwhile.
                Assert.Empty(Ui.Answering(DialogResult.OK, () => Assert.True(Ui.WaitFor(() => { capture.PerformClick(); return File.Exists(file); }))));
                webcam.Close();
            }
            Assert.Equal(new Size(AForge.Video.DirectShow.VideoCaptureDevice.FrameWidth, AForge.Video.DirectShow.VideoCaptureDevice.FrameHeight), Image.FromFile(file).Size);
            Assert.False(Properties.Settings.Default.WebcamOpen);
        }

        [Fact]
        public void TheUpdaterDownloadsTheNewVersionByteForByte()
        {
            Ui.Reset();
            byte[] setup = new byte[200000];
            // Seed 7 gives the same 200000 bytes on every run.
            new Random(7).NextBytes(setup);
            File.WriteAllBytes(Path.Combine(Servers.Instance.WebFolder, "ObraToSetup.exe"), setup);
            string downloaded = Path.Combine(Path.GetTempPath(), "ObraToSetup.exe");
            // The old file is deleted so that a download from an earlier run cannot pass the
            // comparison.
            File.Delete(downloaded);

            using (frmUpdater updater = new frmUpdater())
            {
                // Starting the downloaded file fails here, as it is no program; the download is what is checked.
                Ui.Answering(DialogResult.OK, () =>
                {
                    updater.Show();
                    // The updater disposes itself when it is done, and WaitFor keeps pumping
                    // messages until it has.
                    Assert.True(Ui.WaitFor(() => updater.IsDisposed));
                });
            }
            Assert.Equal(setup, File.ReadAllBytes(downloaded));
            Assert.False(Properties.Settings.Default.UpdaterOpen);
        }

        [Fact]
        public void AboutShowsTheRunningVersion()
        {
            using (frmAbout about = new frmAbout())
            {
                about.Show();
                Assert.Equal("Version " + typeof(frmAbout).Assembly.GetCustomAttribute<AssemblyInformationalVersionAttribute>().InformationalVersion, Ui.Find<Control>(about, "lblVersion").Text);
                Ui.Find<Button>(about, "btnClose").PerformClick();
                // Clicking Close disposes the window, not just hides it.
                Assert.True(about.IsDisposed);
            }
        }
    }
}
