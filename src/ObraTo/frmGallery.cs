/*
 * Shows the PNG files in the configured storage folder as a grid of 100-pixel thumbnails, and lets
 * the user open or delete each one. Load sets the GalleryOpen setting to true and FormClosing sets
 * it back to false. GetImages adds one PictureBox per file to the scrolling panel, and each box
 * shares the cmsOptions menu and the double-click handler. The menu handlers find the clicked
 * thumbnail through the menu's SourceControl. Each handler catches exceptions and shows the
 * message in a box.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace ObraTo
{
    public partial class frmGallery : OfficeForm
    {
        public frmGallery()
        {
            this.InitializeComponent();
        }

        private void frmGallery_Load(object sender, EventArgs e)
        {
            try
            {
                // The flag is set before the images are loaded, so it is true even when GetImages
                // finds nothing and closes the form; FormClosing then clears it.
                Properties.Settings.Default.GalleryOpen = true;

                this.GetImages();
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex.Message, "MyScreen", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void GetImages()
        {
            try
            {
                // The grid has three columns with a 5-pixel margin. Each box is 100 pixels wide,
                // so X steps by 105 and each row steps Y by 110. For example, the fourth image
                // lands at (5,115) and the fifth at (110,115).
                Point point = new Point(5, 5);
                int column = 0;
                int imageCount = 0;
                // If the folder does not exist, GetFiles throws, and the catch below shows the
                // error instead of the gallery.
                foreach (FileInfo fileInfo in new DirectoryInfo(Properties.Settings.Default.DefaultStorageLocation).GetFiles("*.png"))
                {
                    PictureBox pictureBox = new PictureBox
                    {
                        BorderStyle = BorderStyle.FixedSingle,
                        Width = 100,
                        Height = 100,
                        Location = point,
                        ContextMenuStrip = this.cmsOptions,
                        SizeMode = PictureBoxSizeMode.StretchImage,
                        ImageLocation = fileInfo.FullName
                    };
                    pictureBox.DoubleClick += this.pic_DoubleClick;
                    this.pnlPictures.Controls.Add(pictureBox);
                    column++;
                    imageCount++;
                    point.X += 105;
                    if (column == 3)
                    {
                        point.Y += 110;
                        point.X = 5;
                        column = 0;
                    }
                }
                // imageCount counts every file. column resets every row, so it cannot be used for
                // this.
                if (imageCount == 0)
                {
                    MessageBoxEx.Show("There are no pictures to be displayed !", "MyScreen", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    base.Close();
                }
                else
                {
                    // The designer turns glass off. Only the Blue theme turns it back on, with the
                    // system control colour as background.
                    if (Properties.Settings.Default.currentTheme == Office2007Theme.Blue)
                    {
                        EnableGlass = true;
                        BackColor = SystemColors.Control;
                    }
                    base.CenterToScreen();
                }
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex.Message, "MyScreen", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void pic_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                Functions.Open(((PictureBox)sender).ImageLocation);
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex.Message, "MyScreen", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void frmGallery_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                Properties.Settings.Default.GalleryOpen = false;
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex.Message, "MyScreen", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void removeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // SourceControl is the thumbnail that was right-clicked, because cmsOptions is
                // attached to every PictureBox made in GetImages.
                if (sender is ToolStripItem toolStripItem && toolStripItem.Owner is ContextMenuStrip contextMenuStrip)
                {
                    // The file is deleted before the thumbnail is removed. If the delete throws,
                    // the thumbnail stays visible and the error is shown.
                    File.Delete(((PictureBox)contextMenuStrip.SourceControl).ImageLocation);
                    this.pnlPictures.Controls.Remove(contextMenuStrip.SourceControl);
                    contextMenuStrip.SourceControl.Dispose();
                    // The panel holds only the thumbnails, so a count of zero means the last
                    // picture was just deleted.
                    if (this.pnlPictures.Controls.Count == 0)
                    {
                        MessageBoxEx.Show("There are no pictures to be displayed !", "MyScreen", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        base.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex.Message, "MyScreen", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (sender is ToolStripItem toolStripItem && toolStripItem.Owner is ContextMenuStrip contextMenuStrip)
                {
                    Functions.Open(((PictureBox)contextMenuStrip.SourceControl).ImageLocation);
                }
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex.Message, "MyScreen", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
