/*
 * Shows the application's persisted settings in a tabbed dialog, reading them from
 * Properties.Settings.Default on load and writing them back one tab at a time when that tab's Save
 * button is clicked. The four FTP fields are stored encrypted. LoadSettings decrypts each with
 * Functions.Decrypt and a per-field password, and btnSaveFTP_Click encrypts with the local Encrypt
 * pair under the same passwords, so the two sides must keep matching passwords. The SettingsOpen
 * flag is set on Load and cleared on FormClosing. Startup registration is kept in the current
 * user's Run registry key rather than in settings. The update tab compares a version string
 * fetched over HTTP with the running product version.
 */
using System;
using System.Security.Cryptography;
using System.Diagnostics;
using System.Windows.Forms;
using System.Net;
using System.Drawing;
using System.IO;
using DevComponents.DotNetBar;
using Microsoft.Win32;

namespace ObraTo
{
    public partial class frmSettings : OfficeForm
    {
        public frmSettings()
        {
            InitializeComponent();
        }

        #region Encryption

        private static string Encrypt(string clearText, string Password)
        {
            // First we need to turn the input string into a byte array.
            try
            {
                byte[] clearBytes = System.Text.Encoding.Unicode.GetBytes(clearText);

                // Then, we need to turn the password into Key and IV
                // We are using salt to make it harder to guess our key
                // using a dictionary attack.
                PasswordDeriveBytes pdb = new PasswordDeriveBytes(Password, new byte[] {
            0x00,
            0x00,
            0x00,
            0x00,
            0x00,
            0x00,
            0x00,
            0x00,
            0x00,
            0x00,
            0x00,
            0x00,
            0x00
        });

                // Now get the key/IV and do the encryption using the
                // function that accepts byte arrays.
                byte[] encryptedData = Encrypt(clearBytes, pdb.GetBytes(32), pdb.GetBytes(16));

                // Now we need to turn the resulting byte array into a string.
                return Convert.ToBase64String(encryptedData);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Rijndael keeps its default 128-bit block, so the 16-byte IV fits and the 32-byte key
        /// gives 256-bit keys. The default PKCS7 padding always adds at least one byte, so 16 bytes
        /// in become 32 bytes out.
        /// </summary>
        private static byte[] Encrypt(byte[] clearData, byte[] Key, byte[] IV)
        {
            // Create a MemoryStream that is going to accept the encrypted bytes
            try
            {
                MemoryStream ms = new MemoryStream();

                // Create a symmetric algorithm.

                Rijndael alg = Rijndael.Create();
                // Now set the key and the IV.
                alg.Key = Key;
                alg.IV = IV;
                // Create a CryptoStream through which we are going to be pumping our data.
                // CryptoStreamMode.Write means that we are going to be writing data to the stream and the output will be written in the MemoryStream we have provided.

                CryptoStream cs = new CryptoStream(ms, alg.CreateEncryptor(), CryptoStreamMode.Write);

                // Write the data and make it do the encryption

                cs.Write(clearData, 0, clearData.Length);

                // Close the crypto stream (or do FlushFinalBlock). This will tell it that we have done our encryption and
                // there is no more data coming in, and it is now a good time to apply the padding and
                // finalize the encryption process.
                cs.Close();

                // Now get the encrypted data from the MemoryStream.
                // Some people make a mistake of using GetBuffer() here, which is not the right way.
                byte[] encryptedData = ms.ToArray();
                ms.Dispose();
                // Clear disposes the algorithm object only after the ciphertext has been copied
                // out of the stream.
                alg.Clear();
                return encryptedData;
            }

            catch
            {
                // A wrong key or IV length, or any other failure, surfaces to the caller only as
                // null.
                return null;
            }

        }

        #endregion

        /// <summary>
        /// Marks the dialog open and adjusts its styling for one theme before filling the controls.
        /// </summary>
        private void frmSettings_Load(object sender, EventArgs e)
        {
            try
            {
                // This is set first, so it stays true even if loading fails.
                // frmSettings_FormClosing is what clears it.
                Properties.Settings.Default.SettingsOpen = true;

                // Index 10 is the "Standard" entry in cboThemes. For that theme the Metro tab
                // style from the designer is replaced with glass, Office2007Dock tabs and the
                // system control colour.
                if (Properties.Settings.Default.currentTheme == 10)
                {
                    EnableGlass = true;
                    tbcSettings.Style = eTabStripStyle.Office2007Dock;
                    BackColor = SystemColors.Control;
                }

                // LoadSettings catches its own exceptions, so the catch below only sees failures
                // from the styling lines.
                LoadSettings();
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex.Message, "MyScreen", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Everything runs in one try block, so the first failure stops every later control from
        /// being filled and shows the message instead.
        /// </summary>
        private void LoadSettings()
        {
            try
            {
                // btnCheckForUpdates_Click compares the server's string against this same
                // ProductVersion value.
                lblVersion.Text = Application.ProductVersion;
                txtDefaultLocation.Text = Properties.Settings.Default.DefaultStorageLocation;
                // Each Decrypt password must equal the one btnSaveFTP_Click passes to Encrypt for
                // the same field, or the boxes show the wrong text.
                txtFTPServer.Text = Functions.Decrypt(Properties.Settings.Default.FTPServer, "FTP_SERVER_KEY_PLACEHOLDER");
                txtFTPUsername.Text = Functions.Decrypt(Properties.Settings.Default.FTPUsername, "FTP_USERNAME_KEY_PLACEHOLDER");
                txtFTPPassword.Text = Functions.Decrypt(Properties.Settings.Default.FTPPassword, "FTP_PASSWORD_KEY_PLACEHOLDER");
                txtFTPDirectory.Text = Functions.Decrypt(Properties.Settings.Default.FTPFolder, "FTP_FOLDER_KEY_PLACEHOLDER");
                

                chbEdit.Checked = Properties.Settings.Default.EditBeforeUpload;
                chbHide.Checked = Properties.Settings.Default.hideForm;
                chbShowImage.Checked = Properties.Settings.Default.ShowImage;
                chbUploadToFTP.Checked = Properties.Settings.Default.AutoUploadFTP;
                chbUploadToSS.Checked = Properties.Settings.Default.AutoUploadSS;

                chbStartHide.Checked = Properties.Settings.Default.startHide;
                chbNotification.Checked = Properties.Settings.Default.notifyMessages;

                // currentTheme is an index into the 13 cboThemes items (0–12). A value outside
                // -1..12 throws ArgumentOutOfRangeException, and the remaining controls are then
                // left unset.
                cboThemes.SelectedIndex = Properties.Settings.Default.currentTheme;

                // Index 6 is "Office 2010 Black". For it, the green version labels are switched to
                // white.
                if (Properties.Settings.Default.currentTheme == 6)
                {
                    lblVersion.ForeColor = System.Drawing.Color.White;
                    lblServerVersion.ForeColor = System.Drawing.Color.White;
                    cboThemes.SelectedIndex = 6;
                }

                // Each hotkey setting is an index into an F2..F12 list, so 0 shows F2 and 10 shows
                // F12.
                cboKeys.SelectedIndex = Properties.Settings.Default.HotKey;
                cboWebcamHotkey.SelectedIndex = Properties.Settings.Default.WebcamHotkey;
                cboWindowHotkey.SelectedIndex = Properties.Settings.Default.WindowHotkey;

                chbCheckForUpdates.Checked = Properties.Settings.Default.CheckForUpdates;
                chbOpenSSLink.Checked = Properties.Settings.Default.OpenSSLink;
                chbOpenFTPLink.Checked = Properties.Settings.Default.OpenFTPLink;

                // Startup is shown as on whenever the Run value is non-empty.
                // btnSaveOtherSettings_Click writes an empty string to mean off, rather than
                // deleting the value.
                if (Registry.GetValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Run", "ObraTo", "").ToString() == "")
                {
                    chbStartup.Checked = false;
                }
                else
                {
                    chbStartup.Checked = true;
                }
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex.Message, "MyScreen.im", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void btnSelectDefaultLocation_Click(object sender, EventArgs e)
        {
            SelectDefaultLocation();
        }

        /// <summary>
        /// The default location box and its "..." button both call this. The box is read-only, so
        /// this picker is the only way to change the path. Cancelling keeps the previous path, and
        /// nothing is stored until btnSaveOtherSettings_Click runs.
        /// </summary>
        private void SelectDefaultLocation()
        {
            using (FolderBrowserDialog folderBrowser = new FolderBrowserDialog())
            {
                if (folderBrowser.ShowDialog() == DialogResult.OK)
                {
                    txtDefaultLocation.Text = folderBrowser.SelectedPath;
                }
            }
        }

        private void btnSaveOtherSettings_Click(object sender, EventArgs e)
        {
            try
            {
                Properties.Settings.Default.DefaultStorageLocation = txtDefaultLocation.Text;

                // The registry is written immediately, before Settings.Save, so this change
                // persists even if a later step throws.
                if (chbStartup.Checked)
                {
                    // Storing the executable path under the Run key makes Windows start this
                    // program at logon.
                    Registry.SetValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Run", "ObraTo", Application.ExecutablePath);
                }
                else
                {
                    Registry.SetValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Run", "ObraTo", "");
                }

                Properties.Settings.Default.EditBeforeUpload = chbEdit.Checked;
                Properties.Settings.Default.hideForm = chbHide.Checked;
                Properties.Settings.Default.ShowImage = chbShowImage.Checked;

                // Auto FTP upload is accepted only when the saved, decrypted server is non-empty.
                // The check uses stored settings, not the FTP tab's text boxes, so that tab must
                // be saved first. If the check fails, the box is unticked without a message.
                if (chbUploadToFTP.Checked)
                {
                    if (string.IsNullOrEmpty(Functions.Decrypt(Properties.Settings.Default.FTPServer, "FTP_SERVER_KEY_PLACEHOLDER")))
                    {
                        chbUploadToFTP.Checked = false;
                    }
                    else
                    {
                        Properties.Settings.Default.AutoUploadFTP = true;
                    }

                }
                else
                {
                    Properties.Settings.Default.AutoUploadFTP = false;
                }

                Properties.Settings.Default.AutoUploadSS = chbUploadToSS.Checked;
                Properties.Settings.Default.startHide = chbStartHide.Checked;
                // Save writes every value held in Properties.Settings.Default, not only those
                // assigned in this handler.
                Properties.Settings.Default.Save();
                MessageBoxEx.Show("Settings saved !", "ObraTo", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex.Message, "ObraTo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void btnSaveFTP_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtFTPServer.Text != "" && !txtFTPServer.Text.Contains("ftp://"))
                {
                    txtFTPServer.Text = "ftp://" + txtFTPServer.Text;
                }

                if (txtFTPDirectory.Text == "")
                {
                    txtFTPDirectory.Text = "/";
                }

                Properties.Settings.Default.FTPServer = Encrypt(txtFTPServer.Text, "FTP_SERVER_KEY_PLACEHOLDER");
                Properties.Settings.Default.FTPUsername = Encrypt(txtFTPUsername.Text, "FTP_USERNAME_KEY_PLACEHOLDER");
                Properties.Settings.Default.FTPPassword = Encrypt(txtFTPPassword.Text, "FTP_PASSWORD_KEY_PLACEHOLDER");
                Properties.Settings.Default.FTPFolder = Encrypt(txtFTPDirectory.Text, "FTP_FOLDER_KEY_PLACEHOLDER");

                Properties.Settings.Default.Save();
                MessageBoxEx.Show("Settings saved !", "ObraTo", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex.Message, "ObraTo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnCheckForUpdates_Click(object sender, EventArgs e)
        {
            try
            {
                // The download is synchronous, so the dialog blocks until it returns. Any failure
                // goes to the catch, which disables btnUpdate.
                string sLatest = new WebClient().DownloadString("http://updates.example/CurrentVersion.txt");
                lblServerVersion.Text = sLatest;

                if (sLatest != Application.ProductVersion)
                {
                    btnUpdate.Enabled = true;
                    lblVersion.ForeColor = Color.Red;

                    if (MessageBoxEx.Show("A new version is available ! Would you like to download it?", "ObraTo", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // An updater window opens only while UpdaterOpen is false.
                        if (Properties.Settings.Default.UpdaterOpen == false)
                        {
                            new frmUpdater().Show();
                        }
                    }
                }
                else
                {
                    MessageBoxEx.Show("You are running the latest version !", "Obrato", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                btnUpdate.Enabled = false;
                MessageBoxEx.Show(ex.Message, "ObraTo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// btnUpdate starts disabled in the designer. It is enabled only after a check finds a
        /// differing version, and then uses the same UpdaterOpen guard.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                if (Properties.Settings.Default.UpdaterOpen == false)
                {
                    new frmUpdater().Show();
                }
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex.Message, "ObraTo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Tests the typed, unsaved credentials by listing the folder. The same normalisation as
        /// btnSaveFTP_Click is applied, and those edits remain in the boxes.
        /// </summary>
        private void btnTestFTP_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtFTPServer.Text.Length == 0)
                {
                    MessageBoxEx.Show("Please fill in the credentials !", "ObraTo", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    if (!txtFTPServer.Text.Contains("ftp://"))
                    {
                        txtFTPServer.Text = "ftp://" + txtFTPServer.Text;
                    }

                    if (txtFTPDirectory.Text == "")
                    {
                        txtFTPDirectory.Text = "/";
                    }

                    FtpWebRequest ftpRequest = (FtpWebRequest)WebRequest.Create(new Uri(txtFTPServer.Text + "/" + txtFTPDirectory.Text + "/"));
                    ftpRequest.Credentials = new NetworkCredential(txtFTPUsername.Text, txtFTPPassword.Text);
                    ftpRequest.Method = WebRequestMethods.Ftp.ListDirectory;
                    // GetResponse throws on a rejected login or listing, so reaching the message
                    // means the server answered. The listing itself is never read.
                    ftpRequest.GetResponse().Close();

                    MessageBoxEx.Show("The connection seems to work !", "ObraTo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex.Message, "ObraTo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtDefaultLocation_DoubleClick(object sender, EventArgs e)
        {
            SelectDefaultLocation();
        }

        /// <summary>
        /// Saves the Other tab. The checkboxes are always stored, but the three hotkeys are stored
        /// only when their texts are pairwise different.
        /// </summary>
        private void btnSaveOther_Click(object sender, EventArgs e)
        {
            try
            {
                Properties.Settings.Default.CheckForUpdates = chbCheckForUpdates.Checked;
                Properties.Settings.Default.OpenSSLink = chbOpenSSLink.Checked;
                Properties.Settings.Default.OpenFTPLink = chbOpenFTPLink.Checked;
                Properties.Settings.Default.notifyMessages = chbNotification.Checked;

                // Example: region F2 and webcam F2 show the warning, and all three hotkey indexes
                // keep their old values. Two empty selections also compare equal.
                if (cboKeys.Text == cboWebcamHotkey.Text || cboKeys.Text == cboWindowHotkey.Text || cboWebcamHotkey.Text == cboWindowHotkey.Text)
                {
                    MessageBoxEx.Show("Hotkeys cannot be the same !", "ObraTo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    Properties.Settings.Default.HotKey = cboKeys.SelectedIndex;
                    Properties.Settings.Default.WebcamHotkey = cboWebcamHotkey.SelectedIndex;
                    Properties.Settings.Default.WindowHotkey = cboWindowHotkey.SelectedIndex;
                }

                // The restart prompt appears only when the chosen theme index differs from the
                // stored one.
                if (Properties.Settings.Default.currentTheme != cboThemes.SelectedIndex)
                {
                    Properties.Settings.Default.currentTheme = cboThemes.SelectedIndex;

                    if (MessageBoxEx.Show("A restart is required to change the theme. Would you like to restart now?", "ObraTo", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                    {
                        // Each pass saves and restarts. The first failure sets Attempts to 2 and
                        // retries, and a second failure shows the message and kills the process.
                        Int32 Attempts = 1;
                        while (true)
                        {
                            try
                            {
                                Properties.Settings.Default.Save();

                                Application.Restart();
                                // On Windows this process ends once Restart has closed its
                                // windows; Mono leaves it running.
                                Environment.Exit(0);
                            }
                            catch
                            {
                                if (Attempts == 2)
                                {
                                    MessageBoxEx.Show("The application could not be restarted, please restart it manually.", "ObraTo", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    Process.GetCurrentProcess().Kill();

                                    break;
                                }

                                Attempts++;
                            }
                        }
                    }
                }

                // This is reached when the theme is unchanged or the user declines the restart.
                Properties.Settings.Default.Save();
                MessageBoxEx.Show("Settings saved !", "ObraTo", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex.Message, "ObraTo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }


        }

        /// <summary>
        /// Clears the open flag on every close, matching the set in frmSettings_Load.
        /// </summary>
        private void frmSettings_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                Properties.Settings.Default.SettingsOpen = false;
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex.Message, "ObraTo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
    }
}
