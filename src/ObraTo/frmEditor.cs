/*
 * Runs an image editor form that keeps one working image, orImage, shows it in picImage, and
 * changes it with mouse tools picked by their index in cboTools. An image arrives from the stored
 * last image on load, from a file dialog or from a dropped file, and then canDraw lets the tools
 * act. For rectangle, ellipse, line and crop, mouse down records a start point and sets a preview
 * flag, mouse move updates the end point and repaints so picImage_Paint can draw the preview, and
 * mouse up draws the shape into orImage. Pen and marker draw straight into orImage on each move.
 * CheckSize must run after orImage changes size, because it sets isTooLargeForScreen, which
 * decides whether mouse coordinates are doubled into image pixels.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using DevComponents.DotNetBar;

namespace ObraTo
{  
    public partial class frmEditor : DevComponents.DotNetBar.OfficeForm
    {
        //Drawing
        System.Drawing.Color clrDraw = Color.Black;
        /// <summary>
        /// Last mouse position of the freehand pen, in picture box coordinates; it is doubled only
        /// when it is used as a segment start on a stretched image.
        /// </summary>
        System.Drawing.Point prev = new Point();

        /// <summary>
        /// startX/startY are set on mouse down in image pixels, doubled when isTooLargeForScreen.
        /// stopX/stopY are image pixels after mouse up, but mouse move stores them in box
        /// coordinates for the previews, which is why picImage_Paint halves only the start values.
        /// </summary>
        int startX, startY, stopX, stopY;

        /// <summary>
        /// Time of the last pen mouse down or freehand mouse up; it gives each Curve its Pause and
        /// Duration. Before the first stroke it holds DateTime's default value.
        /// </summary>
        DateTime starttime;

        //Needed to init
        public frmEditor()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Folder for the numbered temporary PNG files that upload writes; it is read once, when
        /// the form is constructed.
        /// </summary>
        string tempPath = Properties.Settings.Default.DefaultStorageLocation;

        /// <summary>
        /// Set by CheckSize. When true the box is half the screen size with the image stretched
        /// into it, and mouse positions are multiplied by 2 to reach image pixels.
        /// </summary>
        bool isTooLargeForScreen;

        /// <summary>
        /// Each finished freehand stroke is added to draw.Curves on mouse up.
        /// </summary>
        Mousemove.Drawing draw = new Mousemove.Drawing();

        /// <summary>
        /// isDrawing is true from mouse down to mouse up. canDraw becomes true once an image is
        /// loaded or the box changes size, and every mouse handler returns early without it.
        /// orImage is the image that all tools draw into.
        /// </summary>
        bool isDrawing = false;
        bool canDraw = false;
        Image orImage;

        /// <summary>
        /// Preview shape in box coordinates: mouse down gives it a zero-size origin, ellipse moves
        /// grow it, and Paint rebuilds it for rectangle and crop.
        /// </summary>
        Rectangle rec = new System.Drawing.Rectangle();

        /// <summary>
        /// Preview flags, each set on mouse down for its tool and cleared on mouse up;
        /// picImage_Paint draws a preview only while one is set.
        /// </summary>
        bool isCropping = false, isDrawingPrevRec = false, isDrawingPrevEll = false, isDrawingLine;

        /// <summary>
        /// Path the current image came from; Reset rereads this file.
        /// </summary>
        string originalImageLoc;
        /// <summary>
        /// Freehand stroke in progress: created on mouse down with tool 0, given points during
        /// moves, and stored in draw on mouse up.
        /// </summary>
        Mousemove.Curve cv;

        //Init the editor form load event
        private void frmEditor_Load(object sender, EventArgs e)
        {
            try
            {
                cpbColor.SelectedColor = Color.Black;
                // Index 0 selects the first item in each list, the pen tool and the first upload
                // target, so the switches on SelectedIndex never start at -1.
                cboTools.SelectedIndex = 0;
                cboUpload.SelectedIndex = 0;

                //Load last image
                if (Properties.Settings.Default.lastImage.Length > 0)
                {
                    originalImageLoc = Properties.Settings.Default.lastImage;
                    // The bytes are read into memory first, so the file itself is not held open
                    // while the image is in use.
                    orImage = Image.FromStream(new MemoryStream(File.ReadAllBytes(Properties.Settings.Default.lastImage)));
                    picImage.Image = orImage;
                    CheckSize();
                    canDraw = true;
                    txtFile.Text = originalImageLoc;
                    txtHeight.Text = orImage.Height.ToString();
                    txtWidth.Text = orImage.Width.ToString();
                    Properties.Settings.Default.lastImage = "";
                    Properties.Settings.Default.Save();
                }

                // Only the theme whose stored value is 10 turns on glass and the Control
                // background colour.
                if (Properties.Settings.Default.currentTheme == 10)
                {
                    EnableGlass = true;
                    BackColor = System.Drawing.SystemColors.Control;
                }

                if (Properties.Settings.Default.closeEditorAfterUpload == true)
                {
                    chbClose.Checked = true;
                }
            
                // Centring runs last, after loading may have changed the box and therefore the
                // form size.
                CenterToScreen();
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex.Message, "RenvoRix", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Switches to the stretched half-screen view only when the image reaches 90 percent of the
        /// primary screen in both height and width. The thresholds use integer division first: on a
        /// 1920x1080 screen, 1920/100*90 = 1710 and 1080/100*90 = 900. An 1800x1000 image therefore
        /// goes into a 960x540 box. Any exception, for example when orImage is null, is ignored.
        /// </summary>
        private void CheckSize()
        {
            try
            {
                if (orImage.Size.Height >= Screen.PrimaryScreen.Bounds.Height / 100 * 90)
                {
                    if (orImage.Size.Width >= Screen.PrimaryScreen.Bounds.Width / 100 * 90)
                    {
                        isTooLargeForScreen = true;
                        picImage.Width = Screen.PrimaryScreen.Bounds.Width / 2;
                        picImage.Height = Screen.PrimaryScreen.Bounds.Height / 2;
                        picImage.SizeMode = PictureBoxSizeMode.StretchImage;
                        // Returning here skips the reset below, so the stretched mode and its flag
                        // stay in place.
                        return;
                    }
                }
                // Every other size goes back to AutoSize, where the box matches the image and
                // coordinates are used as they are.
                isTooLargeForScreen = false;
                picImage.SizeMode = PictureBoxSizeMode.AutoSize;
            }
            catch { }
        }

        private void cpbColor_SelectedColorChanged(object sender, EventArgs e)
        {
            //Set Color
            clrDraw = cpbColor.SelectedColor;
        }

        /// <summary>
        /// Starts a stroke or shape. The start point is stored in image pixels, and the per-tool
        /// flag or Curve is set up for the moves that follow.
        /// </summary>
        private void picImage_MouseDown(object sender, MouseEventArgs e)
        {
            if (canDraw == false)
                return;
            if (isTooLargeForScreen)
            {
                startX = e.X * 2;
                startY = e.Y * 2;
            }
            else
            {
                startX = e.X;
                startY = e.Y;
            }
            isDrawing = true;
            // The rectangle origin stays in box coordinates because it is used only for the
            // on-screen ellipse preview.
            rec = new Rectangle(new Point(e.X, e.Y), new Size());

            switch (cboTools.SelectedIndex)
            {
                case 0:
                    cv = new Mousemove.Curve();
                    cv.Color = clrDraw;
                    cv.Width = sldPen.Value;
                    // Pause is the time since the last pen mouse down or freehand mouse up, then
                    // starttime restarts the clock for Duration.
                    cv.Pause = DateTime.Now - starttime;
                    starttime = DateTime.Now;
                    prev = e.Location;
                    break;
                case 1:
                    isDrawingPrevRec = true;
                    break;
                case 2:
                    isDrawingPrevEll = true;
                    break;
                case 3:
                    isDrawingLine = true;
                    break;
                case 5:
                    isCropping = true;
                    break;
                default:
                    break;
            }
            // The tool list is locked so the tool cannot change halfway through a drag; the
            // finally block in picImage_MouseUp unlocks it.
            cboTools.Enabled = false;
        }

        /// <summary>
        /// Ends the drag and, for rectangle, ellipse, line and crop, commits the shape into orImage
        /// using the start and end in image pixels.
        /// </summary>
        private void picImage_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                if (canDraw == false)
                    return;
                if (isTooLargeForScreen)
                {
                    stopX = e.X * 2;
                    stopY = e.Y * 2;
                }
                else
                {
                    stopX = e.X;
                    stopY = e.Y;
                }
                if (isDrawing == true)
                {
                    using (Graphics g = Graphics.FromImage(orImage))
                    {
                        System.Drawing.Pen p = new System.Drawing.Pen(clrDraw, sldPen.Value);

                        // Normalises the corners so a drag in any direction gives a positive size:
                        // start (50,40) and end (10,90) give x 10, y 40, width 40, height 50.
                        Rectangle r = new Rectangle(Math.Min(startX, stopX), Math.Min(startY, stopY), Math.Abs(startX - stopX), Math.Abs(startY - stopY));

                        switch (cboTools.SelectedIndex)
                        {
                            case 0:
                                //Freehand
                                cv.Coordinates.Add(prev);
                                cv.Duration = DateTime.Now - starttime;
                                starttime = DateTime.Now;
                                draw.Curves.Add(cv);
                                break;
                            case 1:
                                //Rec curve
                                isDrawingPrevRec = false;
                                g.DrawRectangle(p, r);
                                g.Save();
                                picImage.Image = orImage;
                                break;
                            case 2:
                                //Ellipse
                                isDrawingPrevEll = false;
                                g.DrawEllipse(p, r);
                                g.Save();
                                picImage.Image = orImage;
                                break;
                            case 3:
                                //Line
                                isDrawingLine = false;
                                g.DrawLine(p, startX, startY, stopX, stopY);
                                picImage.Image = orImage;
                                break;
                            case 5:
                                //Crop
                                isCropping = false;
                                // Crop disposes the image it is given, so picImage.Image must be
                                // replaced straight away and must not be used again; it returns
                                // null, and leaves the image as it is, when the image is not a
                                // Bitmap or the selection holds none of its pixels.
                                Image pic = Crop(picImage.Image, r);
                                if (pic == null)
                                    break;
                                picImage.Image = pic;
                                // In AutoSize mode the crop result is also scaled by
                                // Fit2PictureBox to the box's current size; that call disposes pic
                                // and returns a new bitmap.
                                if (isTooLargeForScreen == false)
                                {
                                    picImage.Image = Fit2PictureBox(pic, picImage);
                                }
                                // The shown image becomes the working image, so later tools draw
                                // on the crop, and CheckSize and the size boxes are updated to
                                // match it.
                                orImage = picImage.Image;
                                CheckSize();
                                txtHeight.Text = orImage.Height.ToString();
                                txtWidth.Text = orImage.Width.ToString();
                                break;
                            default:
                                break;
                        }
                        p.Dispose();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex.Message, "RenvoRix", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Runs after early returns and errors as well, so the tool list is always unlocked
                // and the drag always ends.
                cboTools.Enabled = true;
                isDrawing = false;
            }

        }

        /// <summary>
        /// Updates the live drawing while a button is held. Pen and marker paint into orImage on
        /// every move, and the other tools only store the end point and repaint the preview.
        /// </summary>
        private void picImage_MouseMove(object sender, MouseEventArgs e)
        {
            System.Drawing.Pen p = null;

            if (isDrawing && canDraw)
            {

                switch (cboTools.SelectedIndex)
                {
                    case 0:
                        //Free Hand
                        Point stop = new Point();
                        Point start = new Point();

                        // The segment runs from the previous move to this one; in stretched mode
                        // both ends are doubled into image pixels.
                        if (isTooLargeForScreen)
                        {
                            start.X = prev.X * 2;
                            start.Y = prev.Y * 2;

                            stop.X = e.X * 2;
                            stop.Y = e.Y * 2;
                        }
                        else
                        {
                            start.X = prev.X;
                            start.Y = prev.Y;

                            stop.X = e.X;
                            stop.Y = e.Y;
                        }

                        p = new Pen(clrDraw, sldPen.Value);
                        using (Graphics g = Graphics.FromImage(orImage))
                        {
                            g.DrawLine(p, start, stop);
                            // The start point in image pixels is recorded, so a Curve holds one
                            // point per move plus the closing point added on mouse up.
                            cv.Coordinates.Add(start);
                            // The raw box position is kept so that the next move can double it
                            // again.
                            prev = e.Location;
                        }
                        p.Dispose();
                        picImage.Image = orImage;
                        break;
                    case 1:
                        //Rec curve
                        if (isDrawingPrevRec)
                        {
                            // The end point stays in box coordinates; picImage_Paint halves the
                            // start point to match it in stretched mode.
                            stopX = e.X;
                            stopY = e.Y;
                            picImage.Refresh();
                        }
                        break;
                    case 2:
                        //Ellipse
                        if (isDrawingPrevEll)
                        {
                            // The ellipse preview grows from the mouse down point, and its width
                            // or height becomes negative when the drag goes left or up.
                            rec.Width = e.X - rec.X;
                            rec.Height = e.Y - rec.Y;
                            picImage.Refresh();
                        }
                        break;
                    case 3:
                        //Line
                        if (isDrawingLine)
                        {
                            stopX = e.X;
                            stopY = e.Y;
                            picImage.Refresh();
                        }
                        break;
                    case 4:
                        //Marker
                        using (Graphics g = Graphics.FromImage(orImage))
                        {
                            // Alpha 77 out of 255 makes each marker dab mostly transparent, so
                            // repeated passes over the same spot build up colour.
                            Color clr = Color.FromArgb(77, clrDraw.R, clrDraw.G, clrDraw.B);

                            Pen pp = new Pen(clr, sldPen.Value);

                            if (isTooLargeForScreen)
                            {
                                // Each move paints a one-pixel-long line at the cursor, with
                                // thickness set by the pen slider.
                                g.DrawLine(pp, e.X * 2, e.Y * 2, e.X * 2 + 1, e.Y * 2);
                            }
                            else
                            {
                                g.DrawLine(pp, e.X, e.Y, e.X + 1, e.Y);
                            }
                            g.Save();
                            pp.Dispose();
                        }
                        picImage.Image = orImage;
                        break;
                    case 5:
                        //Crop
                        if (isCropping)
                        {
                            // Crop also keeps its end point in box coordinates for the preview;
                            // the real crop rectangle is built in picImage_MouseUp.
                            stopX = e.X;
                            stopY = e.Y;
                            picImage.Refresh();
                        }
                        break;
                    default:
                        break;
                }
            }
        }

        private void btnSelectFile_Click(object sender, EventArgs e)
        {
            LoadFile();
        }

        /// <summary>
        /// Opens a single-selection dialog limited to PNG files and loads the chosen file only when
        /// the user confirms.
        /// </summary>
        private void LoadFile()
        {
            try
            {
                OpenFileDialog dialog = new OpenFileDialog();
                dialog.Filter = "PNG Image (*.png)|*.png";
                dialog.Multiselect = false;
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    LoadImage(dialog.FileName);
                }
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex.Message, "RenvoRix", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Shows the file at loc as the new working image and enables the tools. The body runs
        /// three times, and each pass rereads the file and replaces orImage. The box is given the
        /// new image before the old one is disposed, so it never holds a disposed image. An error
        /// shows a message and leaves canDraw unchanged.
        /// </summary>
        private void LoadImage(string loc)
        {
            try
            {
                txtFile.Text = loc;
                for (int i = 0; i < 3; i++)
                {
                    Image previous = orImage;
                    orImage = Image.FromStream(new MemoryStream(File.ReadAllBytes(loc)));
                    picImage.Image = orImage;
                    if (previous != null)
                        previous.Dispose();
                    txtHeight.Text = orImage.Height.ToString();
                    txtWidth.Text = orImage.Width.ToString();
                    originalImageLoc = loc;
                    CheckSize();
                }
                CenterToScreen();
                // Set only after a successful load, because an exception jumps straight to the
                // catch.
                canDraw = true;
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex.Message, "RenvoRix", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtFile_DoubleClick(object sender, EventArgs e)
        {
            LoadFile();
        }

        /// <summary>
        /// Resizes the form to fit the box plus the tool panel with a 50 pixel margin. With the
        /// designer values, a box at (12,12) sized 332x238 and a panel 219 wide give Width
        /// 12+332+219+50 = 613. The Save button's bottom, 275, is at least the box bottom of 250,
        /// so Height becomes 275+50 = 325. Errors are ignored.
        /// </summary>
        private void picImage_SizeChanged(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i < 5; i++)
                {
                    Width = picImage.Location.X + picImage.Width + this.pnlTools.Width + 50;
                    Height = picImage.Location.Y + picImage.Height + 50;
                    if (btnSave.Location.Y + btnSave.Height >= picImage.Location.Y + picImage.Height)
                        Height = btnSave.Location.Y + btnSave.Height + 50;
                    // Docking is set again after each resize, keeping the panel on the right edge
                    // of the new width.
                    pnlTools.Dock = System.Windows.Forms.DockStyle.Right;
                }
                canDraw = true;
            }
            catch { }
        }

        /// <summary>
        /// Does nothing until an image exists; originalImageLoc must still point to a readable
        /// file, or the error message is shown.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            try
            {
                if (orImage != null)
                {
                    for (int i = 0; i < 5; i++)
                    {
                        // orImage is reread from disk and shown, so every edit since loading is
                        // discarded; the edited image is released.
                        Image edited = orImage;
                        orImage = Image.FromStream(new MemoryStream(File.ReadAllBytes(originalImageLoc)));
                        picImage.Image = orImage;
                        edited.Dispose();
                        txtHeight.Text = orImage.Height.ToString();
                        txtWidth.Text = orImage.Width.ToString();
                        CheckSize();
                        // The panel is docked to the right again after the size changes.
                        pnlTools.Dock = System.Windows.Forms.DockStyle.Right;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex.Message, "RenvoRix", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes whatever picImage currently shows, with all edits, to the chosen path; without an
        /// image it returns silently.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (picImage.Image == null)
                    return;
                SaveFileDialog sav = new SaveFileDialog();
                sav.Filter = "Image (*.png)|*.png";
                if (sav.ShowDialog() == DialogResult.OK)
                {
                    picImage.Image.Save(sav.FileName);
                    MessageBoxEx.Show("File saved !", "RenvoRix", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex.Message, "RenvoRix", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Saves the shown image to a temporary numbered PNG, uploads it to the target selected in
        /// cboUpload, and then deletes it.
        /// </summary>
        private void btnUpload_Click(object sender, EventArgs e)
        {
            try
            {
                bool isUploaded = false;
                if (picImage.Image == null)
                    return;
                // Finds the first unused number: if 1.png and 2.png already exist in tempPath, the
                // image is written as 3.png.
                int i = 1;
                while (true)
                {
                    if (File.Exists(tempPath + Path.DirectorySeparatorChar + i.ToString() + ".png") == false)
                        break;
                    i++;
                }
                picImage.Image.Save(tempPath + Path.DirectorySeparatorChar + i.ToString() + ".png");
                Functions f = new Functions();

                switch (cboUpload.SelectedIndex)
                {
                    // Index 0 matches the first upload item, 1 the FTP item, and 2 both of them.
                    case 0:
                        if (f.UploadObraTo(tempPath + Path.DirectorySeparatorChar + i.ToString() + ".png"))
                            isUploaded = true;
                        break;
                    case 1:
                        if (f.UploadFtpServer(tempPath + Path.DirectorySeparatorChar + i.ToString() + ".png"))
                            isUploaded = true;
                        break;
                    case 2:
                        // With &&, the FTP upload is tried only when the first upload returns
                        // true, and both must succeed for isUploaded to be set.
                        if (f.UploadObraTo(tempPath + Path.DirectorySeparatorChar + i.ToString() + ".png") && f.UploadFtpServer(tempPath + Path.DirectorySeparatorChar + i.ToString() + ".png"))
                            isUploaded = true;
                        break;
                    default:
                        break;
                }

                // The temporary file is deleted whatever the upload result was.
                File.Delete(tempPath + Path.DirectorySeparatorChar + i.ToString() + ".png");
                // The form closes only when the close option is checked and the upload reported
                // success.
                if (chbClose.Checked == true)
                    if (isUploaded == true)
                        Close();
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex.Message, "RenvoRix", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Releases the working image when the form closes.
        /// </summary>
        private void frmEditor_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (orImage != null)
            {
                orImage.Dispose();
            }
        }

        /// <summary>
        /// Keeps the height text at 1 or above. A failed parse, for example on empty text, leaves h
        /// at 0 and the text becomes "1". Setting Text raises this event again, and that second
        /// call sees 1 and stops.
        /// </summary>
        private void txtHeight_TextChanged(object sender, EventArgs e)
        {
            int h = 1;
            Int32.TryParse(txtHeight.Text, out h);
            if (h < 1)
            {
                txtHeight.Text = "1";
                return;
            }
        }

        /// <summary>
        /// Applies the same rule as the height box: empty, unparsable or below-1 text becomes "1".
        /// </summary>
        private void txtWidth_TextChanged(object sender, EventArgs e)
        {
            int w = 1;
            Int32.TryParse(txtWidth.Text, out w);
            if (w < 1)
                txtWidth.Text = "1";
        }

        /// <summary>
        /// Scales orImage to NewWidth while keeping the aspect ratio, and switches to MaxHeight
        /// when the height would go past it. For an 800x600 image with NewWidth 400 and MaxHeight
        /// 250, the height 600*400/800 = 300 is too large, so the size becomes 800*250/600 = 333 by
        /// 250. The later passes start from 333x250 and keep that size. A width or height of 0
        /// divides by zero, and very large values can overflow the int products.
        /// </summary>
        public void ResizeImage(int NewWidth, int MaxHeight, bool OnlyResizeIfWider)
        {
            try
            {
                for (int i = 0; i < 3; i++)
                {
                    // With OnlyResizeIfWider, a target width at or above the current width keeps
                    // the current width.
                    if (OnlyResizeIfWider)
                        if (orImage.Width <= NewWidth)
                            NewWidth = orImage.Width;

                    int NewHeight = orImage.Height * NewWidth / orImage.Width;
                    if (NewHeight > MaxHeight)
                    {
                        // Resize with height instead
                        NewWidth = orImage.Width * MaxHeight / orImage.Height;
                        NewHeight = MaxHeight;
                    }
                    // GetThumbnailImage gives a new image; the old one is released once the box
                    // shows the new one.
                    Image resized = orImage.GetThumbnailImage(NewWidth, NewHeight, null, IntPtr.Zero);
                    picImage.Image = resized;
                    orImage.Dispose();
                    orImage = resized;
                }
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex.Message, "RenvoRix", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Resizes to the typed width, using the typed height as a ceiling, and then refreshes the
        /// boxes with the real result. Text such as 1.5, which the key filter lets through, makes
        /// int.Parse throw, and the message box shows the error.
        /// </summary>
        private void btnResize_Click(object sender, EventArgs e)
        {
            try
            {
                if (canDraw == false)
                    return;
                ResizeImage(int.Parse(txtWidth.Text), int.Parse(txtHeight.Text), false);
                txtHeight.Text = orImage.Height.ToString();
                txtWidth.Text = orImage.Width.ToString();
                CheckSize();
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex.Message, "RenvoRix", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Returns a new bitmap cut to the part of the selection inside the image and disposes the
        /// source; null when the source is not a Bitmap, that part is empty or the cut fails.
        /// </summary>
        private static Image Crop(Image image, System.Drawing.Rectangle selection)
        {
            try
            {
                Bitmap bmp = image as Bitmap;
                // Clamps the selection to the image: on a 100x100 image, (80,80,50,50) becomes
                // (80,80,20,20), and a selection fully outside becomes empty.
                selection.Intersect(new Rectangle(0, 0, image.Width, image.Height));
                if (bmp != null && selection.Width > 0 && selection.Height > 0)
                {
                    // Clone copies only the selected pixels into a new bitmap with the same pixel
                    // format; the source is disposed only after that copy succeeds.
                    Bitmap cropBmp = bmp.Clone(selection, bmp.PixelFormat);
                    image.Dispose();
                    return cropBmp;
                }
                return null;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Draws the drag previews over the shown image in box coordinates; nothing is written into
        /// orImage here.
        /// </summary>
        private void picImage_Paint(object sender, PaintEventArgs e)
        {
            if (canDraw == false)
                return;

            if (isCropping || isDrawingPrevRec)
            {
                Pen p = new Pen(clrDraw, sldPen.Value);

                if (isTooLargeForScreen)
                {
                    // startX and startY were doubled on mouse down, so they are halved here to
                    // match stopX and stopY, which the move handler stores in box coordinates.
                    rec = new Rectangle(Math.Min(startX / 2, stopX), Math.Min(startY / 2, stopY), Math.Abs(startX / 2 - stopX), Math.Abs(startY / 2 - stopY));
                }
                else
                {
                    rec = new Rectangle(Math.Min(startX, stopX), Math.Min(startY, stopY), Math.Abs(startX - stopX), Math.Abs(startY - stopY));
                }

                e.Graphics.DrawRectangle(p, rec);
                p.Dispose();
            }
            // The ellipse uses rec exactly as the move handler left it.
            if (isDrawingPrevEll)
            {
                Pen p = new Pen(clrDraw, sldPen.Value);
                e.Graphics.DrawEllipse(p, rec);
                p.Dispose();
            }
            if (isDrawingLine)
            {
                Pen p = new Pen(clrDraw, sldPen.Value);
                if (isTooLargeForScreen)
                    e.Graphics.DrawLine(p, startX / 2, startY / 2, stopX, stopY);
                else
                    e.Graphics.DrawLine(p, startX, startY, stopX, stopY);
                p.Dispose();
            }
        }

        /// <summary>
        /// Scales image down or up by the larger of its width and height ratios to the box, so that
        /// both sides fit. A 400x200 image in a 200x200 box gives ratios 2 and 1, so ratio 2 and a
        /// 200x100 result. The source is disposed on success; any error returns null.
        /// </summary>
        private static Image Fit2PictureBox(Image image, PictureBox picBox)
        {
            try
            {
                Graphics g;
                double imgRatio = image.Width / (double)picBox.Width;
                double imgRatioHeight = image.Height / (double)picBox.Height;
                double ratio = imgRatio < imgRatioHeight ? imgRatioHeight : imgRatio;

                Bitmap exportedPhoto = new Bitmap((int)(image.Width / ratio), (int)(image.Height / ratio));
                // Copying the resolution keeps the new bitmap's DPI the same as the source's.
                exportedPhoto.SetResolution(image.HorizontalResolution, image.VerticalResolution);

                g = Graphics.FromImage(exportedPhoto);
                g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                g.DrawImage(image,
                            new Rectangle(0, 0, exportedPhoto.Width, exportedPhoto.Height),
                            new Rectangle(0, 0, image.Width, image.Height),
                            GraphicsUnit.Pixel);

                g.Dispose();
                image.Dispose();

                return exportedPhoto;
            }
            catch { return null; }
        }

        /// <summary>
        /// Lets through only digits, control keys such as Backspace, and punctuation; any other key
        /// is dropped before it reaches the text.
        /// </summary>
        private void txtHeight_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar) && !Char.IsPunctuation(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void txtWidth_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar) && !Char.IsPunctuation(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Stores the checkbox state in the settings as soon as it changes; this also runs when
        /// frmEditor_Load checks the box from the stored value.
        /// </summary>
        private void chbClose_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chbClose.Checked)
                {
                    Properties.Settings.Default.closeEditorAfterUpload = true;
                    Properties.Settings.Default.Save();
                }
                else
                {
                    Properties.Settings.Default.closeEditorAfterUpload = false;
                    Properties.Settings.Default.Save();
                }
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex.Message, "RenvoRix", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Accepts a drag as a copy only when it carries files; anything else shows the no-drop
        /// cursor.
        /// </summary>
        private void frmEditor_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                e.Effect = DragDropEffects.Copy;
            else
                e.Effect = DragDropEffects.None;
        }

        private void frmEditor_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                // The drop holds the list of file paths; an empty list makes files[0] throw, and
                // the error is shown in the message box.
                string[] files = (string[])e.Data.GetData(DataFormats.FileDrop, false);
                // Only the first dropped file is used; ".PNG" counts as ".png".
                if (string.Equals(Path.GetExtension(files[0]), ".png", StringComparison.OrdinalIgnoreCase))
                {
                    LoadImage(files[0]);
                }
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex.Message, "RenvoRix", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
