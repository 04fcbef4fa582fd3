/*
 * Shows a live picture from the first video input device. On Capture, it saves the frame on show
 * as a PNG and passes it on. Frames arrive on the device's thread; each one is copied and shown on
 * the form's thread, where the image it replaces is disposed. The settings choose whether the
 * saved file is opened, sent to the editor, or uploaded through Functions. WebcamOpen is true from
 * Load until closing, when the device is stopped and waited for.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using AForge.Video;
using AForge.Video.DirectShow;
using DevComponents.DotNetBar;

namespace ObraTo
{
    public partial class frmWebcam : OfficeForm
    {
        /// <summary>
        /// Stays null when Load finds no device or fails, so FormClosing checks it before stopping.
        /// </summary>
        private VideoCaptureDevice videoSource;

        public frmWebcam()
        {
            InitializeComponent();
        }

        private void frmWebcam_Load(object sender, EventArgs e)
        {
            try
            {
                Properties.Settings.Default.WebcamOpen = true;

                FilterInfoCollection videoDevices = new FilterInfoCollection(FilterCategory.VideoInputDevice);
                // With no device the form closes before any capture starts, and videoSource stays
                // null.
                if (videoDevices.Count == 0)
                {
                    MessageBoxEx.Show("No webcam was found !", "ObraTo", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Close();
                    return;
                }

                // Only the first device in the list is used.
                videoSource = new VideoCaptureDevice(videoDevices[0].MonikerString);
                videoSource.NewFrame += videoSource_NewFrame;
                videoSource.Start();
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex.Message, "ObraTo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Runs on the camera's thread. The driver reuses its frame, so a copy is handed to the
        /// form's thread to be shown.
        /// </summary>
        private void videoSource_NewFrame(object sender, NewFrameEventArgs eventArgs)
        {
            Bitmap frame = (Bitmap)eventArgs.Frame.Clone();
            try
            {
                // BeginInvoke throws InvalidOperationException once the form's window handle is
                // gone. The copy is then disposed here, because ShowFrame will never own it.
                BeginInvoke((Action)(() => ShowFrame(frame)));
            }
            catch (InvalidOperationException)
            {
                frame.Dispose();
            }
        }

        private void ShowFrame(Bitmap frame)
        {
            // The box owns the shown frame. The old frame is disposed only after the swap, so the
            // box never paints a disposed image.
            Image previous = picWebcam.Image;
            picWebcam.Image = frame;
            if (previous != null)
                previous.Dispose();
        }

        /// <summary>
        /// Saves the frame on show as the first free number in the storage folder, then does what
        /// the other captures do after saving.
        /// </summary>
        private void btnCapture_Click(object sender, EventArgs e)
        {
            try
            {
                // The image is null until the first frame has arrived.
                if (picWebcam.Image == null)
                    return;

                var numbering = 1;
                var location = Properties.Settings.Default.DefaultStorageLocation;

                // With 1.png and 2.png present, this stops at 3. Gaps are filled first, so after
                // 1.png is deleted the next capture is 1.png again.
                while (File.Exists(Path.Combine(location, numbering + ".png")))
                    numbering++;

                var file = Path.Combine(location, numbering + ".png");
                // The frame is saved at its own size, not at the stretched size of the box.
                picWebcam.Image.Save(file, ImageFormat.Png);

                if (Properties.Settings.Default.ShowImage)
                    Functions.Open(file);

                if (Properties.Settings.Default.EditBeforeUpload)
                {
                    // The file path is handed over through the lastImage setting, which is set
                    // before the editor is created.
                    Properties.Settings.Default.lastImage = file;

                    new frmEditor().Show();
                }
                else
                {
                    // Both uploads can run, one after the other; each shows its own error in a
                    // message box and returns false.
                    Functions o = new Functions();

                    if (Properties.Settings.Default.AutoUploadSS)
                        o.UploadObraTo(file);

                    if (Properties.Settings.Default.AutoUploadFTP)
                        o.UploadFtpServer(file);
                }
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex.Message, "ObraTo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void frmWebcam_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (videoSource != null)
                {
                    videoSource.SignalToStop();
                    // This blocks the form's thread until the capture thread ends. It can finish
                    // because the frame handler posts with BeginInvoke rather than waiting on this
                    // thread with Invoke.
                    videoSource.WaitForStop();
                }

                Properties.Settings.Default.WebcamOpen = false;
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex.Message, "ObraTo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
