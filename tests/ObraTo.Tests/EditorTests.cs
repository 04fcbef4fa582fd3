/*
 * Exercises the editor on a blank 40 by 30 PNG. Open saves it as 1.png in the storage folder and
 * names it in the lastImage setting before the editor is created. Buttons are pressed with
 * PerformClick, and mouse gestures are raised directly on the picture box. Ui.Answering runs each
 * action with OK as the answer, and the number of items it returns is checked: none when all goes
 * well, one when something fails. The upload tests use the shared Servers for both the image host
 * and FTP; one of them stops the FTP server and must start it again, because every later test in
 * the collection needs it.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace ObraTo.Tests
{
    [Collection("ObraTo")]
    public class EditorTests
    {
        [Fact]
        public void UploadToBothPutsTheImageInBothPlacesOpensTheLinksAndClosesTheEditor()
        {
            Servers servers = Servers.Instance;
            using (frmEditor editor = Open(servers))
            {
                string opened = Ui.RecordOpened();
                // Both link-opening settings are on, so Opened must return two addresses: the host
                // link first and the FTP link second.
                Properties.Settings.Default.OpenSSLink = true;
                Properties.Settings.Default.OpenFTPLink = true;
                // Index 2 is expected to upload to both places; index 1, in the next test, goes
                // through the FTP server.
                Find<ComboBox>(editor, "cboUpload").SelectedIndex = 2;
                // With chbClose checked, a successful upload must close and dispose the editor.
                Find<CheckBox>(editor, "chbClose").Checked = true;

                Assert.Empty(Ui.Answering(DialogResult.OK, Find<Button>(editor, "btnUpload").PerformClick));

                Assert.True(editor.IsDisposed);
                // The host link ends in the number of files in its uploads folder, so the host is
                // expected to number uploads one after another across all tests. The FTP link uses
                // the address as typed in Settings and the name 2.png, not the local 1.png.
                Assert.Equal(new[] { "http://images.example/uploads/" + Directory.GetFiles(Path.Combine(servers.WebFolder, "uploads")).Length + ".png", "ftp://" + servers.FtpAddress + "///2.png" }, Ui.Opened(opened, 2));
                byte[] uploaded = servers.LastUpload();
                Assert.Equal(uploaded, File.ReadAllBytes(Path.Combine(servers.FtpFolder, "2.png")));
                // The host must have received the picture unchanged at 40 by 30.
                Assert.Equal(new Size(40, 30), Image.FromStream(new MemoryStream(uploaded)).Size);
            }
        }

        [Fact]
        public void AFailedUploadIsShownAndTheEditorStaysOpen()
        {
            Servers servers = Servers.Instance;
            using (frmEditor editor = Open(servers))
            {
                Find<ComboBox>(editor, "cboUpload").SelectedIndex = 1;
                Find<CheckBox>(editor, "chbClose").Checked = true;
                // With the FTP server down, the upload must fail with exactly one item from
                // Answering and must leave the editor open, even though chbClose is checked.
                servers.StopFtp();
                try
                {
                    Assert.Single(Ui.Answering(DialogResult.OK, Find<Button>(editor, "btnUpload").PerformClick));
                }
                finally
                {
                    // The server is started again in finally because the collection shares one
                    // Servers run, and later FTP tests would fail against a stopped server.
                    servers.StartFtp();
                }
                Assert.False(editor.IsDisposed);
                // The editor is closed by hand because the failed upload leaves it open.
                editor.Close();
            }
        }

        [Fact]
        public void TheToolsDrawCropAndResizeAndResetBringsTheImageBack()
        {
            using (frmEditor editor = Open(Servers.Instance))
            {
                PictureBox picture = Find<PictureBox>(editor, "picImage");
                ComboBox tools = Find<ComboBox>(editor, "cboTools");
                // Red is chosen so that drawn pixels stand out on the blank picture, whose pixels
                // are ARGB 0.
                Find<DevComponents.DotNetBar.ColorPickerButton>(editor, "cpbColor").SelectedColor = Color.Red;

                // With index 1, the points (5,12) and (30,12) lie on the left and right sides of
                // the rectangle from (5,5) to (30,20), not on the straight line between those
                // corners, so red there means the rectangle's sides were drawn.
                tools.SelectedIndex = 1;
                Drag(picture, new Point(5, 5), new Point(30, 20));
                Assert.Equal(Color.Red.ToArgb(), ((Bitmap)picture.Image).GetPixel(5, 12).ToArgb());
                Assert.Equal(Color.Red.ToArgb(), ((Bitmap)picture.Image).GetPixel(30, 12).ToArgb());

                // Index 5 crops to the dragged rectangle.
                tools.SelectedIndex = 5;
                // A drag that does not move must leave the image at 40 by 30 and keep the tool
                // list enabled.
                Drag(picture, new Point(10, 10), new Point(10, 10));
                Assert.Equal(new Size(40, 30), picture.Image.Size);
                Assert.True(tools.Enabled);
                // A reversed drag from (20,10) to (4,2) must still crop to its 16 by 8 span.
                Drag(picture, new Point(20, 10), new Point(4, 2));
                Assert.Equal(new Size(16, 8), picture.Image.Size);
                // On the 16 by 8 image, a drag from (4,2) past its corner to (100,100) is clipped
                // to the image: 16-4 by 8-2 gives 12 by 6.
                Drag(picture, new Point(4, 2), new Point(100, 100));
                Assert.Equal(new Size(12, 6), picture.Image.Size);

                // The new width and height are typed as text and then applied with the resize
                // button, turning 12 by 6 into 8 by 4.
                Find<Control>(editor, "txtWidth").Text = "8";
                Find<Control>(editor, "txtHeight").Text = "4";
                Find<Button>(editor, "btnResize").PerformClick();
                Assert.Equal(new Size(8, 4), picture.Image.Size);

                // Reset must bring back the picture as it was loaded: 40 by 30, with the pixel at
                // (5,12) back to ARGB 0 after being red.
                Find<Button>(editor, "btnReset").PerformClick();
                Assert.Equal(new Size(40, 30), picture.Image.Size);
                Assert.Equal(Color.FromArgb(0).ToArgb(), ((Bitmap)picture.Image).GetPixel(5, 12).ToArgb());

                // A palette PNG, dropped on the editor, replaces and releases the edited image;
                // drawing on it fails with a message and leaves the tools usable.
                Image edited = picture.Image;
                // A unique temp name keeps this file apart from those of other runs.
                string palette = Path.Combine(Path.GetTempPath(), "obrato-palette-" + System.Guid.NewGuid().ToString("N") + ".png");
                // An 8-bit indexed bitmap is saved as PNG so the dropped image has a palette. GDI+
                // cannot create a Graphics on an indexed image, which is why drawing on it later
                // fails.
                using (Bitmap indexed = new Bitmap(20, 10, System.Drawing.Imaging.PixelFormat.Format8bppIndexed))
                    indexed.Save(palette, System.Drawing.Imaging.ImageFormat.Png);
                // OnDragDrop is raised with a file-drop DataObject that holds only the palette
                // file.
                Ui.Raise(editor, "OnDragDrop", new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { palette }), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
                Assert.Equal(new Size(20, 10), picture.Image.Size);
                // Reading the size of a disposed GDI+ image throws ArgumentException, so this
                // shows the editor disposed the image it replaced.
                Assert.Throws<System.ArgumentException>(() => edited.Width);
                tools.SelectedIndex = 1;
                // Drawing on the palette image must produce one item from Answering instead of an
                // exception escaping the mouse handler, and it must leave the tools enabled.
                Assert.Single(Ui.Answering(DialogResult.OK, () => Drag(picture, new Point(2, 2), new Point(8, 6))));
                Assert.True(tools.Enabled);
                editor.Close();
            }
        }

        /// <summary>Drags over the picture with the chosen tool, as a user does.</summary>
        private static void Drag(PictureBox picture, Point from, Point to)
        {
            // The events are raised straight on the picture box's protected handlers, so no real
            // mouse or window focus is needed.
            Ui.Raise(picture, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, from.X, from.Y, 0));
            Ui.Raise(picture, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, to.X, to.Y, 0));
            Ui.Raise(picture, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, to.X, to.Y, 0));
        }

        /// <summary>Opens the editor on a new capture, as a capture with editing on does.</summary>
        private static frmEditor Open(Servers servers)
        {
            string folder = Ui.Reset();
            Ui.SaveFtpSettings(servers);
            string file = Path.Combine(folder, "1.png");
            using (Bitmap picture = new Bitmap(40, 30))
                picture.Save(file, System.Drawing.Imaging.ImageFormat.Png);
            Properties.Settings.Default.lastImage = file;
            frmEditor editor = new frmEditor();
            editor.Show();
            // Once shown, the editor must take the lastImage setting as its file name.
            Assert.Equal(file, Find<Control>(editor, "txtFile").Text);
            return editor;
        }

        private static T Find<T>(Control parent, string name) where T : Control => Ui.Find<T>(parent, name);
    }
}
