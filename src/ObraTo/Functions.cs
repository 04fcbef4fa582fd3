using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace ObraTo
{
    public class Functions
    {
        #region Decryption

        /// <summary>
        /// Reads back a value that frmSettings.Encrypt stored: the same key derivation, salt,
        /// algorithm and text encoding. Answers null when it fails, as Encrypt does.
        /// </summary>
        public static string Decrypt(string cipherText, string Password)
        {
            try
            {
                byte[] cipherBytes = Convert.FromBase64String(cipherText);

                // The same salt as frmSettings.Encrypt: thirteen zero bytes.
                PasswordDeriveBytes pdb = new PasswordDeriveBytes(Password, new byte[13]);

                byte[] decryptedData = Decrypt(cipherBytes, pdb.GetBytes(32), pdb.GetBytes(16));

                return Encoding.Unicode.GetString(decryptedData);
            }
            catch
            {
                return null;
            }
        }

        private static byte[] Decrypt(byte[] cipherData, byte[] Key, byte[] IV)
        {
            MemoryStream ms = new MemoryStream();

            Rijndael alg = Rijndael.Create();
            alg.Key = Key;
            alg.IV = IV;

            CryptoStream cs = new CryptoStream(ms, alg.CreateDecryptor(), CryptoStreamMode.Write);
            cs.Write(cipherData, 0, cipherData.Length);
            cs.Close();

            byte[] decryptedData = ms.ToArray();
            ms.Dispose();
            alg.Clear();
            return decryptedData;
        }

        #endregion

        /// <summary>
        /// Opens a file or link with the desktop's program. Mono's shell execute finds xdg-open
        /// but never runs it, so on Unix xdg-open is run with it.
        /// </summary>
        public static void Open(string fileOrLink)
        {
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                Process.Start(new ProcessStartInfo("xdg-open", "\"" + fileOrLink + "\"") { UseShellExecute = false });
            else
                Process.Start(fileOrLink);
        }

        /// <summary>
        /// Sends the image to the image host, which answers with the image's link.
        /// </summary>
        public bool UploadObraTo(string file)
        {
            try
            {
                using (WebClient wc = new WebClient())
                {
                    wc.Headers[HttpRequestHeader.ContentType] = "image/png";
                    string link = Encoding.UTF8.GetString(wc.UploadData("http://images.example/upload", File.ReadAllBytes(file))).Trim();

                    if (Properties.Settings.Default.OpenSSLink)
                        Open(link);
                }
                return true;
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex.Message, "ObraTo", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Uploads the file into the saved FTP server and folder with the saved user and password.
        /// </summary>
        public bool UploadFtpServer(string file)
        {
            try
            {
                string server = Decrypt(Properties.Settings.Default.FTPServer, "FTP_SERVER_KEY_PLACEHOLDER");
                string username = Decrypt(Properties.Settings.Default.FTPUsername, "FTP_USERNAME_KEY_PLACEHOLDER");
                string password = Decrypt(Properties.Settings.Default.FTPPassword, "FTP_PASSWORD_KEY_PLACEHOLDER");
                string folder = Decrypt(Properties.Settings.Default.FTPFolder, "FTP_FOLDER_KEY_PLACEHOLDER");
                string link = server + "/" + folder + "/" + Path.GetFileName(file);

                FtpWebRequest ftpRequest = (FtpWebRequest)WebRequest.Create(new Uri(link));
                ftpRequest.Credentials = new NetworkCredential(username, password);
                ftpRequest.Method = WebRequestMethods.Ftp.UploadFile;

                byte[] data = File.ReadAllBytes(file);
                ftpRequest.ContentLength = data.Length;
                using (Stream stream = ftpRequest.GetRequestStream())
                    stream.Write(data, 0, data.Length);
                ftpRequest.GetResponse().Close();

                if (Properties.Settings.Default.OpenFTPLink)
                    Open(link);
                return true;
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex.Message, "ObraTo", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
    }
}
