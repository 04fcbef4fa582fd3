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
                Properties.Settings.Default.OpenSSLink = true;
                Properties.Settings.Default.OpenFTPLink = true;
                Find<ComboBox>(editor, "cboUpload").SelectedIndex = 2;
                Find<CheckBox>(editor, "chbClose").Checked = true;

                Assert.Empty(Ui.Answering(DialogResult.OK, Find<Button>(editor, "btnUpload").PerformClick));

                Assert.True(editor.IsDisposed);
                Assert.Equal(new[] { "http://images.example/uploads/" + Directory.GetFiles(Path.Combine(servers.WebFolder, "uploads")).Length + ".png", "ftp://" + servers.FtpAddress + "///2.png" }, Ui.Opened(opened, 2));
                byte[] uploaded = servers.LastUpload();
                Assert.Equal(uploaded, File.ReadAllBytes(Path.Combine(servers.FtpFolder, "2.png")));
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
                servers.StopFtp();
                try
                {
                    Assert.Single(Ui.Answering(DialogResult.OK, Find<Button>(editor, "btnUpload").PerformClick));
                }
                finally
                {
                    servers.StartFtp();
                }
                Assert.False(editor.IsDisposed);
                editor.Close();
            }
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
            Assert.Equal(file, Find<Control>(editor, "txtFile").Text);
            return editor;
        }

        private static T Find<T>(Control parent, string name) where T : Control => Ui.Find<T>(parent, name);
    }
}
