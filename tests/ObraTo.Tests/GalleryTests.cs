/*
 * Checks the gallery on a storage folder holding three 8 by 8 PNGs. It expects one thumbnail per
 * file, opening by double-click and through the context menu, and removal of files until none are
 * left. Menus are opened by sending the thumbnail the window message the summary on Choose
 * describes, and then clicking the named item. When the last picture is removed, and when a
 * gallery is opened on an empty folder, one message is expected and the gallery must dispose
 * itself.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ObraTo.Tests
{
    [Collection("ObraTo")]
    public class GalleryTests
    {
        [Fact]
        public void TheGalleryShowsOpensAndRemovesTheStoredPictures()
        {
            string folder = Ui.Reset();
            string[] files = new[] { "1.png", "2.png", "3.png" }.Select(name => Path.Combine(folder, name)).ToArray();
            foreach (string file in files)
                using (Bitmap picture = new Bitmap(8, 8))
                    picture.Save(file, System.Drawing.Imaging.ImageFormat.Png);
            string opened = Ui.RecordOpened();

            using (frmGallery gallery = new frmGallery())
            {
                gallery.Show();
                Control.ControlCollection thumbnails = Ui.Find<Panel>(gallery, "pnlPictures").Controls;
                // Each thumbnail carries its file path in ImageLocation; their order is not
                // checked, so they are sorted before comparing.
                Assert.Equal(files, thumbnails.Cast<PictureBox>().Select(p => p.ImageLocation).OrderBy(f => f));

                PictureBox first = thumbnails.Cast<PictureBox>().Single(p => p.ImageLocation == files[0]);
                // The double-click and the Open item must each open their own file, in that order.
                Ui.Raise(first, "OnDoubleClick", EventArgs.Empty);
                Choose(thumbnails.Cast<PictureBox>().Single(p => p.ImageLocation == files[1]), "openToolStripMenuItem");
                Assert.Equal(new[] { files[0], files[1] }, Ui.Opened(opened, 2));

                // Removing a picture must show no message, delete its file and drop its thumbnail.
                Assert.Empty(Ui.Answering(DialogResult.OK, () => Choose(first, "removeToolStripMenuItem")));
                Assert.False(File.Exists(files[0]));
                Assert.Equal(2, thumbnails.Count);

                // Removal changes the collection, so each of these two calls takes whichever
                // thumbnail is first. After the first call one picture is left, and removing it
                // must give the message and dispose the gallery.
                Choose(thumbnails[0], "removeToolStripMenuItem");
                Assert.Equal(new[] { "There are no pictures to be displayed !" }, Ui.Answering(DialogResult.OK, () => Choose(thumbnails[0], "removeToolStripMenuItem")));
                Assert.True(gallery.IsDisposed);
            }
            Assert.Empty(Directory.GetFiles(folder));
            // The GalleryOpen setting must read false once the gallery is gone.
            Assert.False(Properties.Settings.Default.GalleryOpen);

            using (frmGallery gallery = new frmGallery())
            {
                // On an empty folder the message appears while Show runs, and the gallery then
                // disposes itself.
                Assert.Equal(new[] { "There are no pictures to be displayed !" }, Ui.Answering(DialogResult.OK, gallery.Show));
                Assert.True(gallery.IsDisposed);
            }
        }

        /// <summary>Opens the thumbnail's menu with the menu key, as the system hands it on, and chooses the item.</summary>
        private static void Choose(Control thumbnail, string item)
        {
            // WndProc is protected, so it is invoked by reflection; this runs the control's own
            // handling of the message, which is expected to show its ContextMenuStrip. Items.Find
            // with false searches only the top-level items.
            Message menuKey = Message.Create(thumbnail.Handle, 0x7B, thumbnail.Handle, (IntPtr)(-1));
            typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(thumbnail, new object[] { menuKey });
            ((ToolStripMenuItem)thumbnail.ContextMenuStrip.Items.Find(item, false)[0]).PerformClick();
        }
    }
}
