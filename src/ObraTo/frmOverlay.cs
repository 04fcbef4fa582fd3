/*
 * Shows a half-transparent, maximized, always-on-top overlay where the user drags out a region, or
 * presses F1 for the whole primary screen, then saves that area as a numbered PNG and passes it to
 * the viewer, the editor or the uploads chosen in settings. Mouse handlers record start and stop
 * points and set flags, and Paint turns those points into a white rectangle that the white
 * transparency key makes see-through. Releasing the button arms a one-shot timer whose tick hides
 * the form and captures. Once isTakingScreenshot is set, mouse-down, mouse-move and key input are
 * ignored, and the OverlayOpen setting stays true from Load until closing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.IO;
using System.Diagnostics;
using System.Drawing.Imaging;

namespace ObraTo
{
    public class frmOverlay : Form
    {
        Point lblInfoLocation = new Point();
        Point lblSizeLocation = new Point();
        bool isDrawingRec;
        /// <summary>
        /// Built only in Paint from the start and stop points, then read by MouseMove for the size
        /// label and by tmrScreenshot_Tick for the capture size.
        /// </summary>
        Rectangle rec;
        int startX;
        int stopX;
        int startY;
        int stopY;
        bool isTakingScreenshot;
        /// <summary>
        /// Read once when the form is constructed, so changing the setting later does not affect
        /// this overlay.
        /// </summary>
        string defaultLoc = Properties.Settings.Default.DefaultStorageLocation;
        /// <summary>
        /// Starting number for the free-file search in ScreenShot; it only grows, so the search
        /// resumes where it last stopped.
        /// </summary>
        int newFile = 1;
        Label lblSize = new Label();

        private IContainer components;
        private Timer tmrScreenshot;
        private Label lblInfo;
        private Timer tmrFocus;

        public frmOverlay()
        {
            InitializeComponent();
        }

        private void frmOverlay_MouseDown(object sender, MouseEventArgs e)
        {
            if (!isTakingScreenshot)
            {
                lblSize.AutoSize = true;
                lblSize.BackColor = Color.Black;
                lblSize.ForeColor = Color.Green;
                lblSize.Text = "0x0";

                // Adjusting text when it could be offscreen
                Point txtPoint = new Point();
                // Near the top edge, a label 20 px above the cursor would leave the form, so it
                // goes 20 px below and 10 px right instead.
                if (e.Y <= 20 && e.X <= Screen.PrimaryScreen.Bounds.Width)
                {
                    txtPoint.Y = e.Y + 20;
                    txtPoint.X = e.X + 10;
                }
                else
                {
                    txtPoint.Y = e.Y - 20;
                    txtPoint.X = e.X;
                }

                lblSize.Location = txtPoint;
                Controls.Add(lblSize);
                
                startX = e.X;
                startY = e.Y;
                isDrawingRec = true;
                // Hides the help text so that it does not lie over the area being selected.
                Controls.Remove(lblInfo); // remove help instructions
            }
        }

        private void frmOverlay_MouseUp(object sender, MouseEventArgs e)
        {
            stopX = e.X;
            stopY = e.Y;
            isDrawingRec = false;
            // MouseUp is not gated like the other handlers, so this flag is what blocks any
            // further selection or key action.
            isTakingScreenshot = true; // prevent creating new rectangles
            // The capture runs on the timer's first tick, which stops the timer so it fires only
            // once.
            tmrScreenshot.Start();
        }

        private void frmOverlay_KeyDown(object sender, KeyEventArgs e)
        {
            if (!isTakingScreenshot)
            {
                if (e.KeyCode == Keys.Escape)
                {
                    Close();
                }

                if (e.KeyCode == Keys.F1)
                {
                    // Hidden first so that the overlay itself is not captured.
                    this.Hide();
                    ScreenShot(Screen.PrimaryScreen.Bounds.Width,
                        Screen.PrimaryScreen.Bounds.Height, Screen.PrimaryScreen.Bounds.X,
                        Screen.PrimaryScreen.Bounds.Y);
                }
            }
        }

        // Take Screenshot
        private void ScreenShot(int width, int height, int sourceX, int sourceY)
        {
            try
            {
                // Under X the hidden overlay leaves the screen, and the windows beneath it are
                // redrawn, only after the pending window events have run.
                for (int wait = 0; wait < 25; wait++)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(10);
                }

                using (Bitmap ss = new Bitmap(width, 
                    height, PixelFormat.Format32bppArgb))
                {
                    using (Graphics gfx = Graphics.FromImage(ss))
                    {
                        gfx.CopyFromScreen(sourceX, sourceY, 0,
                            0, ss.Size, CopyPixelOperation.SourceCopy);

                        // Picks the lowest number from newFile upward with no existing file; for
                        // example, with 1.png and 2.png present it saves 3.png.
                        while (File.Exists(defaultLoc + Path.DirectorySeparatorChar + newFile + ".png"))
                        {
                            newFile++;
                        }

                        ss.Save(defaultLoc + Path.DirectorySeparatorChar + newFile + ".png",
                            ImageFormat.Png);
                    }
                }

                if (Properties.Settings.Default.ShowImage)
                {
                    Functions.Open(defaultLoc + Path.DirectorySeparatorChar + newFile + ".png");
                }

                if (Properties.Settings.Default.EditBeforeUpload)
                {
                    // The path goes through the shared settings object rather than the editor's
                    // constructor.
                    Properties.Settings.Default.lastImage = 
                        defaultLoc + Path.DirectorySeparatorChar + newFile + ".png";
                    new frmEditor().Show();
                }
                else
                {
                    Functions fn = new Functions();
                    if (Properties.Settings.Default.AutoUploadSS)
                    {
                        fn.UploadObraTo(defaultLoc + Path.DirectorySeparatorChar + newFile + ".png");
                    }

                    if (Properties.Settings.Default.AutoUploadFTP)
                    {
                        fn.UploadFtpServer(defaultLoc + Path.DirectorySeparatorChar + newFile + ".png");
                    }
                }

                Close(); // close overlay
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex.Message, "ObraTo",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                Close();
            }
        }

        private void tmrScreenshot_Tick(object sender, 
            EventArgs e)
        {
            tmrScreenshot.Stop();
            this.Hide();

            // A click without a drag leaves a zero-sized rectangle, so the overlay closes without
            // capturing.
            if (rec.Width != 0 && rec.Height != 0)
            {
                // The top-left corner is the smaller coordinate on each axis; for example, start
                // (300,200) and stop (100,50) capture from (100,50) at 200 x 150.
                ScreenShot(rec.Width, rec.Height, Math.Min(startX, stopX),
                    Math.Min(startY, stopY));
            }
            else
            {
                Close();
            }
        }

        private void frmOverlay_Load(object sender, EventArgs e)
        {
            try
            {
                Properties.Settings.Default.OverlayOpen = true;
                this.Focus();
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex.Message, "RenvoRix.im",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void frmOverlay_MouseMove(object sender, MouseEventArgs e)
        {
            if (!isTakingScreenshot)
            {
                // if drawing, update rectangle
                if (isDrawingRec)
                {
                    // update rec position
                    lblSizeLocation.X = rec.Location.X;

                    // Keeps the size label 20 px above the rectangle unless that would reach the
                    // top edge, in which case it sits at the rectangle's top.
                    if (rec.Location.Y - 20 <= 0)
                    {
                        lblSizeLocation.Y = rec.Location.Y;
                    }
                    else
                    {
                        lblSizeLocation.Y = rec.Location.Y - 20;
                    }

                    lblSize.Location = lblSizeLocation;

                    stopX = e.X;
                    stopY = e.Y;
                    lblSize.Text = rec.Width + " x " + rec.Height;
                    // Forces Paint to rebuild and redraw the rectangle from the new stop point.
                    this.Refresh();
                }
                else
                {
                    // update lblInfo
                    lblInfoLocation.X = e.X;
                    lblInfoLocation.Y = e.Y + 10;
                    lblInfo.Location = lblInfoLocation;
                }
            }
        }

        private void frmOverlay_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Clears the flag set in Load on every close path, including Escape, a zero-sized
                // click and errors.
                Properties.Settings.Default.OverlayOpen = false;
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex.Message, "ObraTo", 
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void tmrFocus_Tick(object sender, EventArgs e)
        {
            // Called every second by tmrFocus so that the form keeps keyboard focus for Escape and
            // F1.
            this.Focus();
        }

        private void frmOverlay_Paint(object sender, PaintEventArgs e)
        {
            if (isDrawingRec == true)
            {
                SolidBrush brush = new SolidBrush(Color.White);
                // Normalizes a drag in any direction: the top-left is the minimum of each pair and
                // the size is the absolute difference.
                rec = new Rectangle(Math.Min(startX, stopX), 
                    Math.Min(startY, stopY), Math.Abs(startX - stopX), 
                    Math.Abs(startY - stopY));

                // White matches TransparencyKey, so the selected area shows through undimmed while
                // the rest stays at 50 percent opacity.
                e.Graphics.FillRectangle(brush, rec);
                brush.Dispose();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Makes the form borderless, maximized, topmost, half-opaque and double-buffered; it sets
        /// the 250 ms capture delay and the 1000 ms focus timer, and wires every event handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmOverlay));
            this.tmrScreenshot = new Timer(this.components);
            this.lblInfo = new Label();
            this.tmrFocus = new Timer(this.components);
            this.SuspendLayout();
            // 
            // tmrScreenshot
            // 
            this.tmrScreenshot.Interval = 250;
            this.tmrScreenshot.Tick += new EventHandler(this.tmrScreenshot_Tick);
            // 
            // lblInfo
            // 
            this.lblInfo.AutoSize = true;
            this.lblInfo.BackColor = Color.Transparent;
            this.lblInfo.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblInfo.ForeColor = Color.Black;
            this.lblInfo.Location = new Point(12, 9);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new Size(346, 32);
            this.lblInfo.TabIndex = 0;
            this.lblInfo.Text = "Press F1 for a full screenshot or select an area to capture.\r\nPress ESC to close.";
            this.lblInfo.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // tmrFocus
            // 
            this.tmrFocus.Enabled = true;
            this.tmrFocus.Interval = 1000;
            this.tmrFocus.Tick += new EventHandler(this.tmrFocus_Tick);
            // 
            // frmOverlay
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.HotTrack;
            this.ClientSize = new Size(284, 214);
            this.Controls.Add(this.lblInfo);
            this.Cursor = Cursors.Cross;
            this.DoubleBuffered = true;
            this.ForeColor = Color.Black;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOverlay";
            this.Opacity = 0.5D;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "ObraTo - Overlay";
            this.TopMost = true;
            this.TransparencyKey = Color.White;
            this.WindowState = FormWindowState.Maximized;
            this.FormClosing += new FormClosingEventHandler(this.frmOverlay_FormClosing);
            this.Load += new EventHandler(this.frmOverlay_Load);
            this.Paint += new PaintEventHandler(this.frmOverlay_Paint);
            this.KeyDown += new KeyEventHandler(this.frmOverlay_KeyDown);
            this.MouseDown += new MouseEventHandler(this.frmOverlay_MouseDown);
            this.MouseMove += new MouseEventHandler(this.frmOverlay_MouseMove);
            this.MouseUp += new MouseEventHandler(this.frmOverlay_MouseUp);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
