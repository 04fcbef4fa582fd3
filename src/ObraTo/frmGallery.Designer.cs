using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ObraTo
{
    public partial class frmGallery
    {
        private IContainer components;
        private Panel pnlPictures;
        private ContextMenuStrip cmsOptions;
        private ToolStripMenuItem removeToolStripMenuItem;
        private ToolStripMenuItem openToolStripMenuItem;

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmGallery));
            this.pnlPictures = new Panel();
            this.cmsOptions = new ContextMenuStrip(this.components);
            this.openToolStripMenuItem = new ToolStripMenuItem();
            this.removeToolStripMenuItem = new ToolStripMenuItem();
            this.cmsOptions.SuspendLayout();
            base.SuspendLayout();

            this.pnlPictures.AutoScroll = true;
            this.pnlPictures.Dock = DockStyle.Fill;
            this.pnlPictures.Location = new Point(0, 0);
            this.pnlPictures.Name = "pnlPictures";
            this.pnlPictures.Size = new Size(345, 207);
            this.pnlPictures.TabIndex = 1;

            this.cmsOptions.Items.AddRange(new ToolStripItem[]
            {
                this.openToolStripMenuItem,
                this.removeToolStripMenuItem
            });
            this.cmsOptions.Name = "cmsOptions";
            this.cmsOptions.Size = new Size(118, 48);

            this.openToolStripMenuItem.Image = Properties.Resources.thegallery;
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.Size = new Size(117, 22);
            this.openToolStripMenuItem.Text = "Open";
            this.openToolStripMenuItem.Click += this.openToolStripMenuItem_Click;

            this.removeToolStripMenuItem.Image = Properties.Resources.closethis;
            this.removeToolStripMenuItem.Name = "removeToolStripMenuItem";
            this.removeToolStripMenuItem.Size = new Size(117, 22);
            this.removeToolStripMenuItem.Text = "Remove";
            this.removeToolStripMenuItem.Click += this.removeToolStripMenuItem_Click;

            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(345, 207);
            base.Controls.Add(this.pnlPictures);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            base.FormBorderStyle = FormBorderStyle.Fixed3D;
            base.Icon = (Icon)resources.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.Name = "frmGallery";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "MyScreen - Gallery";
            this.FormClosing += this.frmGallery_FormClosing;
            this.Load += this.frmGallery_Load;
            this.cmsOptions.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
