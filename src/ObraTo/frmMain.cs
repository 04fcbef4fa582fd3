/*
 * Runs the main window of a screen-capture tool. The window also lives in the tray, where it can
 * start hidden and stays running after the user closes it. Buttons, tray menu items and a global
 * keyboard hook all lead into the same few actions: open the capture overlay, open the webcam
 * form, capture the foreground window, or open the settings, gallery, editor and about forms.
 * LoadSettings must run before any hotkey works, because it attaches gh_KeyDown to the hook and
 * registers the keys. Shared state is kept in Properties.Settings.Default: chosen hotkeys, storage
 * folder, upload options, and "...Open" flags that keep a second copy of a child form from being
 * opened.
 */
using System;
using System.IO;
using System.Net;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Runtime.InteropServices;

namespace ObraTo
{
    public partial class frmMain : OfficeForm
    {
        /// <summary>
        /// Returns the handle of the window that currently has the user's focus; CapWindow captures
        /// that window.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern IntPtr GetForegroundWindow();
        /// <summary>
        /// Fills a Win32 RECT, which holds left, top, right and bottom. Marshaled into a Rectangle,
        /// those land in X, Y, Width and Height, so Width and Height come back holding the right
        /// and bottom edges, and CaptureWindow converts them.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern int GetWindowRect(IntPtr hWnd, ref Rectangle rect);
        /// <summary>
        /// System-wide keyboard hook. Its KeyDown event is attached and its key list filled in
        /// LoadSettings, not here.
        /// </summary>
        Hook.globalKeyboardHook gh = new Hook.globalKeyboardHook();

        public frmMain()
        {
            InitializeComponent();
            // Mono raises Load while it makes a shown form's window; a window made anew there
            // (ShowInTaskbar in LoadSettings) leaves the first one on the screen. Made before
            // Show, the window is there when Load runs, as on Windows.
            CreateHandle();
        }

        /// <summary>
        /// Registers every value of the Keys enumeration with the hook, so gh_KeyDown sees any key
        /// and can compare it against the configured hotkeys. Any exception is swallowed, so a
        /// failure leaves the hotkeys inactive without telling the user.
        /// </summary>
        private void HookAll()
        {
            try
            {
                foreach (var key in System.Enum.GetValues(typeof(Keys)))
                {
                    gh.HookedKeys.Add((Keys)key);
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Turns the three hotkey settings into key names and runs the action whose key was
        /// pressed. Each setting is an index from 0 to 10 for F2 to F12. For example, HotKey = 3
        /// gives "F5", and pressing F5 yields KeyCode Keys.F5, whose string is "F5", so
        /// TakeScreenshot runs.
        /// </summary>
        private void gh_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                var screenshotKey = "";
                var webcamKey = "";
                var windowKey = "";

                // An index outside 0 to 10 leaves the key name empty, and no key's name matches
                // it, so that action has no hotkey.
                switch (Properties.Settings.Default.HotKey)
                {
                    case 0:
                        screenshotKey = "F2";
                        break;
                    case 1:
                        screenshotKey = "F3";
                        break;
                    case 2:
                        screenshotKey = "F4";
                        break;
                    case 3:
                        screenshotKey = "F5";
                        break;
                    case 4:
                        screenshotKey = "F6";
                        break;
                    case 5:
                        screenshotKey = "F7";
                        break;
                    case 6:
                        screenshotKey = "F8";
                        break;
                    case 7:
                        screenshotKey = "F9";
                        break;
                    case 8:
                        screenshotKey = "F10";
                        break;
                    case 9:
                        screenshotKey = "F11";
                        break;
                    case 10:
                        screenshotKey = "F12";
                        break;
                }

                switch (Properties.Settings.Default.WebcamHotkey)
                {
                    case 0:
                        webcamKey = "F2";
                        break;
                    case 1:
                        webcamKey = "F3";
                        break;
                    case 2:
                        webcamKey = "F4";
                        break;
                    case 3:
                        webcamKey = "F5";
                        break;
                    case 4:
                        webcamKey = "F6";
                        break;
                    case 5:
                        webcamKey = "F7";
                        break;
                    case 6:
                        webcamKey = "F8";
                        break;
                    case 7:
                        webcamKey = "F9";
                        break;
                    case 8:
                        webcamKey = "F10";
                        break;
                    case 9:
                        webcamKey = "F11";
                        break;
                    case 10:
                        webcamKey = "F12";
                        break;
                }

                switch (Properties.Settings.Default.WindowHotkey)
                {
                    case 0:
                        windowKey = "F2";
                        break;
                    case 1:
                        windowKey = "F3";
                        break;
                    case 2:
                        windowKey = "F4";
                        break;
                    case 3:
                        windowKey = "F5";
                        break;
                    case 4:
                        windowKey = "F6";
                        break;
                    case 5:
                        windowKey = "F7";
                        break;
                    case 6:
                        windowKey = "F8";
                        break;
                    case 7:
                        windowKey = "F9";
                        break;
                    case 8:
                        windowKey = "F10";
                        break;
                    case 9:
                        windowKey = "F11";
                        break;
                    case 10:
                        windowKey = "F12";
                        break;
                }

                // The key is compared by its enum name. Modifier state is ignored, so Shift+F5
                // matches "F5" as well.
                var pressedKey = Convert.ToString(e.KeyCode);

                // The three checks are independent. If two settings pick the same key, each
                // matching action runs, in the order screenshot, webcam, window.
                if (pressedKey == screenshotKey)
                    TakeScreenshot();

                if (pressedKey == webcamKey)
                    CaptureWebcam();

                if (pressedKey == windowKey)
                    CapWindow();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Captures the foreground window to the next free numbered PNG in the storage folder. It
        /// then either opens the editor on that file or uploads it, depending on the settings.
        /// </summary>
        private static void CapWindow()
        {
            try
            {
                // Numbering starts at 1 and skips names that already exist. If 1.png and 2.png are
                // present, the capture becomes 3.png, so older captures are never overwritten.
                var numbering = 1;
                var location = Properties.Settings.Default.DefaultStorageLocation;

                while (File.Exists(location + Path.DirectorySeparatorChar + numbering + ".png"))
                    numbering++;

                // The bitmap is disposed once saved; every later step works from the file path
                // only.
                using (Bitmap bitmap = CaptureWindow(GetForegroundWindow()))
                {
                    bitmap.Save(location + Path.DirectorySeparatorChar + numbering + ".png", System.Drawing.Imaging.ImageFormat.Png);
                }

                if (Properties.Settings.Default.ShowImage)
                    Functions.Open(location + Path.DirectorySeparatorChar + numbering + ".png");

                // Editing and uploading are exclusive. With EditBeforeUpload set, the path goes
                // through the lastImage setting to a new editor and nothing is uploaded here.
                // Otherwise each enabled upload target gets the file.
                if (Properties.Settings.Default.EditBeforeUpload)
                {
                    Properties.Settings.Default.lastImage = location + Path.DirectorySeparatorChar + numbering + ".png";

                    new frmEditor().Show();
                }
                else
                {
                    Functions o = new Functions();

                    if (Properties.Settings.Default.AutoUploadSS)
                        o.UploadObraTo(location + Path.DirectorySeparatorChar + numbering + ".png");

                    if (Properties.Settings.Default.AutoUploadFTP)
                        o.UploadFtpServer(location + Path.DirectorySeparatorChar + numbering + ".png");
                }
            }
            catch (Exception e)
            {
                MessageBoxEx.Show(e.Message, "MyScreen", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Set on the first Load, so the later Load events raised on Mono do nothing.
        /// </summary>
        private bool loaded;

        private void frmMain_Load(object sender, EventArgs e)
        {
            // Windows raises Load once; Mono raises it again each time ShowInTaskbar makes the
            // window anew, which would hide it again and hook the keys twice.
            if (loaded)
                return;
            // Set before LoadSettings runs, so a Load raised while LoadSettings changes
            // ShowInTaskbar returns at once.
            loaded = true;
            LoadSettings();
            CheckVersion();
        }

        /// <summary>
        /// Compares the text at the update address with the running product version. The test is
        /// plain string inequality, so any difference, not only a higher number, offers the
        /// updater. When update checks are off, nothing is downloaded.
        /// </summary>
        private static void CheckVersion()
        {
            try
            {
                if (!Properties.Settings.Default.CheckForUpdates)
                    return;

                // A synchronous download on the UI thread. A network error ends up in the catch
                // below and is shown in a message box.
                var serverVersion =
                    new WebClient().DownloadString("http://updates.example/CurrentVersion.txt");

                if (serverVersion == Application.ProductVersion)
                    return;


                if (MessageBoxEx.Show("A new version is available ! Would you like to download it?",
                        "MyScreen", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    new frmUpdater().Show();
                }
            }
            catch (Exception e)
            {
                MessageBoxEx.Show(e.Message, "MyScreen", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Resets the per-form open flags, applies the start-hidden option and the theme, handles
        /// the first run, and then turns on the global hotkeys.
        /// </summary>
        private void LoadSettings()
        {
            try
            {
                // These flags are saved with the settings. Clearing them at start stops a value
                // left true by an earlier run from blocking the gallery, overlay, settings or
                // webcam form for good.
                Properties.Settings.Default.GalleryOpen = false;
                Properties.Settings.Default.OverlayOpen = false;
                Properties.Settings.Default.SettingsOpen = false;
                Properties.Settings.Default.UpdaterOpen = false;
                Properties.Settings.Default.WebcamOpen = false;

                // Hiding is done with zero opacity and no taskbar button, not with Visible, so the
                // window is still created. HideShow checks Opacity == 0 to undo exactly this
                // state.
                if (Properties.Settings.Default.startHide)
                {
                    Opacity = 0;
                    ShowInTaskbar = false;
                }

                // Theme indices 0 to 12 pick a style. Index 10 also turns on glass and a
                // system-colored background. Any other value keeps the Metro style set in
                // InitializeComponent.
                switch (Properties.Settings.Default.currentTheme)
                {
                    case 0:
                        stmForm.ManagerStyle = DevComponents.DotNetBar.eStyle.Office2007Blue;
                        break;
                    case 1:
                        stmForm.ManagerStyle = DevComponents.DotNetBar.eStyle.Office2007Silver;
                        break;
                    case 2:
                        stmForm.ManagerStyle = DevComponents.DotNetBar.eStyle.Office2007Black;
                        break;
                    case 3:
                        stmForm.ManagerStyle = DevComponents.DotNetBar.eStyle.Office2007VistaGlass;
                        break;
                    case 4:
                        stmForm.ManagerStyle = DevComponents.DotNetBar.eStyle.Office2010Silver;
                        break;
                    case 5:
                        stmForm.ManagerStyle = DevComponents.DotNetBar.eStyle.Windows7Blue;
                        break;
                    case 6:
                        stmForm.ManagerStyle = DevComponents.DotNetBar.eStyle.Office2010Blue;
                        break;
                    case 7:
                        stmForm.ManagerStyle = DevComponents.DotNetBar.eStyle.Office2010Black;
                        break;
                    case 8:
                        stmForm.ManagerStyle = DevComponents.DotNetBar.eStyle.Metro;
                        break;
                    case 9:
                        stmForm.ManagerStyle = DevComponents.DotNetBar.eStyle.VisualStudio2010Blue;
                        break;
                    case 10:
                        stmForm.ManagerStyle = DevComponents.DotNetBar.eStyle.Metro;
                        EnableGlass = true;
                        BackColor = SystemColors.Control;
                        break;
                    case 11:
                        stmForm.ManagerStyle = DevComponents.DotNetBar.eStyle.VisualStudio2010Blue;
                        break;
                    case 12:
                        stmForm.ManagerStyle = DevComponents.DotNetBar.eStyle.VisualStudio2010Blue;
                        break;
                }

                MaximizeBox = true;
                MaximizeBox = false;

                // On first run the storage folder becomes the user's temp folder. The flag is
                // saved right away, so the prompt to open the settings is shown only once.
                if (Properties.Settings.Default.firstTime)
                {
                    Properties.Settings.Default.DefaultStorageLocation = Path.GetTempPath();
                    Properties.Settings.Default.firstTime = false;
                    Properties.Settings.Default.Save();
                    if (MessageBoxEx.Show("Would you like to change the settings ? (recommended)", "MyScreen", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        new frmSettings().Show();
                }

                // The handler is attached before the keys are registered, so the first hooked key
                // press already reaches gh_KeyDown. Because the Load guard lets this run once, the
                // handler is attached once.
                gh.KeyDown += new KeyEventHandler(gh_KeyDown);
                HookAll();
            }
            catch (Exception e)
            {
                MessageBoxEx.Show(e.Message, "MyScreen", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnSettings_Click(object sender, EventArgs e)
        {
            openSettings();
        }

        /// <summary>
        /// Shared by the settings button and the tray item. The SettingsOpen flag keeps a second
        /// settings form from being opened.
        /// </summary>
        private void openSettings()
        {
            try
            {
                if (!Properties.Settings.Default.SettingsOpen)
                    new frmSettings().Show();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "MyScreen", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Settings are saved on every close attempt, including ones that are then cancelled.
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                Properties.Settings.Default.Save();

                // canClose is set only by the Exit tray item. In that case, and for closes not
                // started by the user (for example a system shutdown), the tray icon is hidden so
                // it doesn't stay behind after exit.
                if (canClose)
                {
                    nfiTray.Visible = false;
                }
                else if (e.CloseReason == CloseReason.UserClosing)
                {
                    // A close by the user only hides the window and cancels the close, so the
                    // hotkeys and tray icon keep working.
                    Visible = false;

                    e.Cancel = true;
                    if (Properties.Settings.Default.notifyMessages)
                        nfiTray.ShowBalloonTip(2000, "MyScreen", "MyScreen is still running in the background.", ToolTipIcon.Info);
                }
                else
                {
                    nfiTray.Visible = false;
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Sets canClose and hides the tray icon, then ends the process. The icon is hidden first
        /// because Kill ends the process at once, without the normal form-closing path.
        /// </summary>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                canClose = true;
                nfiTray.Visible = false;
                Process.GetCurrentProcess().Kill();
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex.Message, "MyScreen", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void showToolStripMenuItem_Click(object sender, EventArgs e)
        {
            HideShow();
        }

        /// <summary>
        /// The GalleryOpen flag keeps a second gallery form from being opened.
        /// </summary>
        private void btnGallery_Click(object sender, EventArgs e)
        {
            try
            {
                if (!Properties.Settings.Default.GalleryOpen)
                    new frmGallery().Show();
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex.Message, "MyScreen", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnScreenshot_Click(object sender, EventArgs e)
        {
            TakeScreenshot();
        }

        /// <summary>
        /// Opens the region-capture overlay unless one is already open. With hideForm set, the main
        /// window also hides so it isn't in the shot.
        /// </summary>
        private void TakeScreenshot()
        {
            try
            {
                if (!Properties.Settings.Default.OverlayOpen)
                {
                    new frmOverlay().Show();
                    if (Properties.Settings.Default.hideForm) Hide();
                }
            }
            catch (Exception e)
            {
                MessageBoxEx.Show(e.Message, "MyScreen", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the webcam form unless the WebcamOpen flag shows one is already open. Static,
        /// because it uses no state of this form.
        /// </summary>
        private static void CaptureWebcam()
        {
            try
            {
                if (!Properties.Settings.Default.WebcamOpen)
                    new frmWebcam().Show();
            }
            catch (Exception e)
            {
                MessageBoxEx.Show(e.Message, "MyScreen", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void screenshotToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TakeScreenshot();
        }

        private void nfiTray_DoubleClick(object sender, EventArgs e)
        {
            HideShow();
        }

        /// <summary>
        /// Handles three states. Zero opacity means the window was started hidden, so opacity and
        /// the taskbar button are restored as well. Otherwise Visible is simply toggled. Focus is
        /// called only when showing.
        /// </summary>
        private void HideShow()
        {
            if (Opacity == 0)
            {
                Opacity = 1;
                ShowInTaskbar = true;
                Visible = true;
                Focus();
            }
            else if (!Visible)
            {
                Visible = true;
                Focus();
            }
            else if (Visible)
            {
                Visible = false;
            }
        }

        /// <summary>
        /// True only once Exit was chosen from the tray. frmMain_FormClosing reads it to decide
        /// between closing and hiding.
        /// </summary>
        private Boolean canClose = false;

        /// <summary>
        /// Opens a new editor each click; unlike the other child forms, it has no open-flag check.
        /// </summary>
        private void btnEditor_Click(object sender, EventArgs e)
        {
            new frmEditor().Show();
        }

        private void btnWebcam_Click(object sender, EventArgs e)
        {
            CaptureWebcam();
        }

        private void captureWebcamToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CaptureWebcam();
        }

        private void settingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openSettings();
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new frmAbout().Show();
        }

        /// <summary>
        /// Offers a copy effect only for dragged files. Any other data gets None, so DragDrop is
        /// raised only for file drops.
        /// </summary>
        private void frmMain_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                e.Effect = DragDropEffects.Copy;
            else
                e.Effect = DragDropEffects.None;
        }

        /// <summary>
        /// Uploads a dropped PNG directly, with no editing and no copy into the storage folder. Any
        /// error, such as an unreadable file, is shown in a message box.
        /// </summary>
        private void frmMain_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                string[] files = (string[])e.Data.GetData(DataFormats.FileDrop, false);
                // Only the first dropped file is considered; ".PNG" counts as ".png".
                if (string.Equals(Path.GetExtension(files[0]), ".png", StringComparison.OrdinalIgnoreCase))
                {
                    new Functions().UploadObraTo(files[0]);
                }
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex.Message, "MyScreen", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region Basic Bitmap Capture Region Methods
        /// <summary>
        /// Copies a screen rectangle of the given size, starting at origin, into the top-left of a
        /// new bitmap of the same size. The caller owns the returned bitmap and must dispose it.
        /// </summary>
        private static Bitmap CaptureRegion(Point origin, Size size)
        {
            Bitmap bitmap = new Bitmap(size.Width, size.Height);

            using (Graphics ImageGraphics = Graphics.FromImage(bitmap))
            {
                ImageGraphics.CopyFromScreen(origin, new Point(0, 0), size);
            }

            return bitmap;
        }

        /// <summary>
        /// Converts the right and bottom edges returned by GetWindowRect into a size. For left 100,
        /// top 50, right 900 and bottom 650, Width becomes 900 - 100 = 800 and Height becomes 650 -
        /// 50 = 600. A window partly off screen is captured by these same bounds, since
        /// CopyFromScreen reads whatever the screen holds there.
        /// </summary>
        private static Bitmap CaptureWindow(IntPtr pHwnd)
        {
            Rectangle bounds = new Rectangle(0, 0, 0, 0);

            GetWindowRect(pHwnd, ref bounds);
            bounds.Width = bounds.Width - bounds.X;
            bounds.Height = bounds.Height - bounds.Y;

            return CaptureRegion(new Point(bounds.X, bounds.Y),
                                 new Size(bounds.Width, bounds.Height));
        }
    }
    #endregion
}
