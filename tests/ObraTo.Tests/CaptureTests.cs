/*
 * Drives the capture overlay as a user would, by raising its protected mouse and key handlers, and
 * checks what ends up in the storage folder that Ui.Reset returns. Each Drag opens a new overlay,
 * sends one down, move and up gesture, and waits for the overlay to dispose itself, so the
 * captures are numbered in the order of the drags. The first test checks the size and pixels of
 * each saved PNG against a red window laid under the overlay. The second turns on showing and both
 * automatic uploads, then compares the saved bytes with what the shared Servers received.
 */
using System.Drawing;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace ObraTo.Tests
{
    /// <summary>
    /// Every test class joins the ObraTo collection, so xUnit runs them one after another. They
    /// share the static settings, the open forms and one Servers run, which the collection fixture
    /// stops at the end.
    /// </summary>
    [Collection("ObraTo")]
    public class CaptureTests
    {
        [Fact]
        public void RegionsAndTheFullScreenAreSavedInsideTheStorageFolder()
        {
            // The file check at the end lists the whole folder, so any file other than the three
            // captures would fail the test.
            string folder = Ui.Reset();

            // A window of one known colour covers the screen beneath the overlay.
            using (Form beneath = new Form { FormBorderStyle = FormBorderStyle.None, StartPosition = FormStartPosition.Manual, Bounds = Screen.PrimaryScreen.Bounds, BackColor = Color.Red })
            {
                // The red form must be showing before the drags, because each capture takes what
                // lies on screen beneath the overlay and AssertRed expects red there.
                beneath.Show();
                // Dragged from top left to bottom right: 110-10 by 70-20 gives the 100 by 50
                // picture checked as 1.png.
                Drag(new Point(10, 20), new Point(110, 70));
                // Dragged up and to the left, from (300,200) back to (240,170); the capture must
                // still be the 60 by 30 rectangle between the points, saved as 2.png.
                Drag(new Point(300, 200), new Point(240, 170));
                // A drag that does not move is expected to capture the whole primary screen, as
                // 3.png.
                Drag(new Point(50, 50), new Point(50, 50));
                // A fourth overlay is left with F1 instead of a drag; the folder check below shows
                // it must save no file, and it may show no message.
                using (frmOverlay overlay = Show())
                    Assert.Empty(Ui.Answering(DialogResult.OK, () =>
                    {
                        Ui.Raise(overlay, "OnKeyDown", new KeyEventArgs(Keys.F1));
                        // The overlay closes itself, so the test waits for that; asserting
                        // WaitFor's result turns a hang into a failure here rather than a missing
                        // file later.
                        Assert.True(Ui.WaitFor(() => overlay.IsDisposed));
                    }));
            }

            Assert.Equal(new[] { "1.png", "2.png", "3.png" }, Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(n => n));
            AssertRed(Path.Combine(folder, "1.png"), new Size(100, 50));
            AssertRed(Path.Combine(folder, "2.png"), new Size(60, 30));
            AssertRed(Path.Combine(folder, "3.png"), Screen.PrimaryScreen.Bounds.Size);
            // With every overlay gone, the OverlayOpen setting must read false.
            Assert.False(Properties.Settings.Default.OverlayOpen);
        }

        [Fact]
        public void ACaptureIsShownAndUploadedToTheImageHostAndTheFtpServer()
        {
            string folder = Ui.Reset();
            Servers servers = Servers.Instance;
            // SaveFtpSettings is handed the shared server so that the automatic FTP upload has
            // somewhere to go.
            Ui.SaveFtpSettings(servers);
            // The marker from RecordOpened is later passed to Opened along with the number of
            // paths expected; with ShowImage on, the saved file must be opened exactly once.
            string opened = Ui.RecordOpened();
            Properties.Settings.Default.ShowImage = true;
            Properties.Settings.Default.AutoUploadSS = true;
            Properties.Settings.Default.AutoUploadFTP = true;

            Drag(new Point(10, 10), new Point(50, 40));

            Assert.Equal(new[] { Path.Combine(folder, "1.png") }, Ui.Opened(opened, 1));
            byte[] saved = File.ReadAllBytes(Path.Combine(folder, "1.png"));
            // LastUpload reads the newest file in the host's uploads folder, which must match the
            // saved PNG byte for byte.
            Assert.Equal(saved, servers.LastUpload());
            // The FTP copy is expected in the server's root folder under the same name as the
            // local file.
            Assert.Equal(saved, File.ReadAllBytes(Path.Combine(servers.FtpFolder, "1.png")));
        }

        /// <summary>The saved picture has the size and, in every tenth pixel each way, the red of the window beneath.</summary>
        private static void AssertRed(string file, Size size)
        {
            // Only every tenth pixel is sampled: for 100 by 50 that is x 0 to 90 and y 0 to 40,
            // which is 50 pixels. Colours are compared as ARGB ints because Color.Red and a colour
            // read from a bitmap are not equal as Color values, even when their channels match.
            using (Bitmap picture = new Bitmap(file))
            {
                Assert.Equal(size, picture.Size);
                for (int x = 0; x < size.Width; x += 10)
                    for (int y = 0; y < size.Height; y += 10)
                        Assert.Equal(Color.Red.ToArgb(), picture.GetPixel(x, y).ToArgb());
            }
        }

        private static frmOverlay Show()
        {
            frmOverlay overlay = new frmOverlay();
            overlay.Show();
            // The test waits until the overlay is visible, so its handlers run on a form that is
            // already shown.
            Assert.True(Ui.WaitFor(() => overlay.Visible));
            return overlay;
        }

        /// <summary>Drags over the overlay as a user does; the overlay saves and closes.</summary>
        private static void Drag(Point from, Point to)
        {
            // The using disposes the overlay even if an assert fails; after the mouse-up the
            // overlay is expected to dispose itself, which WaitFor checks.
            using (frmOverlay overlay = Show())
                Assert.Empty(Ui.Answering(DialogResult.OK, () =>
                {
                    Ui.Raise(overlay, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, from.X, from.Y, 0));
                    // The move reports the left button as held with zero clicks, so the overlay
                    // sees a drag between the down and the up.
                    Ui.Raise(overlay, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, to.X, to.Y, 0));
                    Ui.Raise(overlay, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, to.X, to.Y, 0));
                    Assert.True(Ui.WaitFor(() => overlay.IsDisposed));
                }));
        }
    }
}
