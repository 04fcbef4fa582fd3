/*
 * Opens the main window after Ui.Reset and checks how it starts: five visible image buttons, the
 * first-run question, a hidden start and the tray menu, both hotkeys, and dropping a file. Private
 * members, namely the tray's show item and the hook field gh, are reached by reflection. Hotkeys
 * are simulated by passing key messages to that hook, as HookTests.Send does. Each test sets its
 * settings before it creates the window.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Xunit;

namespace ObraTo.Tests
{
    [Collection("ObraTo")]
    public class MainWindowTests
    {
        [Fact]
        public void MainWindowOpensWithItsFiveButtons()
        {
            Ui.Reset();
            using (frmMain main = new frmMain())
            {
                // After Reset the window must show without any message; only buttons that are both
                // visible and have an image count toward the five.
                Assert.Empty(Ui.Answering(DialogResult.OK, main.Show));
                Assert.True(Ui.WaitFor(() => main.Visible));
                Assert.Equal(5, main.Controls.OfType<ButtonX>().Count(button => button.Visible && button.Image != null));
            }
        }

        [Fact]
        public void FirstRunStoresInTheTempFolderAndOffersSettings()
        {
            Ui.Reset();
            Properties.Settings.Default.firstTime = true;
            using (frmMain main = new frmMain())
            {
                // With firstTime true, Show asks exactly this question. Answered No, storage still
                // defaults to the temp path, and firstTime is cleared.
                Assert.Equal(new[] { "Would you like to change the settings ? (recommended)" }, Ui.Answering(DialogResult.No, main.Show));
                Assert.Equal(Path.GetTempPath(), Properties.Settings.Default.DefaultStorageLocation);
                Assert.False(Properties.Settings.Default.firstTime);
            }
        }

        [Fact]
        public void StartedHiddenTheTrayShowsTheWindowOpaque()
        {
            Ui.Reset();
            Properties.Settings.Default.startHide = true;
            using (frmMain main = new frmMain())
            {
                main.Show();
                // A hidden start keeps the form shown but fully transparent and out of the
                // taskbar; the tray's show item must make it opaque and put it back in the
                // taskbar.
                Assert.Equal(0, main.Opacity);
                Assert.False(main.ShowInTaskbar);

                ((ToolStripMenuItem)typeof(frmMain).GetField("showToolStripMenuItem", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(main)).PerformClick();

                Assert.True(main.Visible);
                Assert.Equal(1, main.Opacity);
                Assert.True(main.ShowInTaskbar);
            }
        }

        [Fact]
        public void TheRegionHotkeyChosenInSettingsOpensTheOverlay()
        {
            Ui.Reset();
            // HotKey 5 is expected to make F7 the region hotkey; pressing it must open exactly one
            // overlay and set OverlayOpen.
            Properties.Settings.Default.HotKey = 5;
            using (frmMain main = new frmMain())
            {
                main.Show();
                Press(main, Keys.F7);

                Form overlay = Application.OpenForms.OfType<frmOverlay>().Single();
                Assert.True(Properties.Settings.Default.OverlayOpen);
                // The overlay is closed here so it does not stay among the open forms into later
                // tests.
                overlay.Close();
            }
        }

        [Fact]
        public void TheWindowHotkeySavesTheForegroundWindowInTheStorageFolder()
        {
            string folder = Ui.Reset();
            using (frmMain main = new frmMain())
            {
                main.Show();
                // F4 is pressed with the settings Reset leaves, and the capture is expected as
                // 1.png. The window is disposed before the file is read.
                Press(main, Keys.F4);
            }
            // Only a non-empty size is checked, since the foreground window's contents vary.
            using (Image picture = Image.FromFile(Path.Combine(folder, "1.png")))
                Assert.True(picture.Width > 0 && picture.Height > 0);
        }

        /// <summary>A key going down anywhere, as Windows hands it to the main window's hook.</summary>
        private static void Press(frmMain main, Keys key)
        {
            // gh is private, so it is read by reflection; 0x100 is the same message value that
            // raises KeyDown in HookTests.
            Hook.globalKeyboardHook gh = (Hook.globalKeyboardHook)typeof(frmMain).GetField("gh", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(main);
            Assert.Empty(Ui.Answering(DialogResult.OK, () => HookTests.Send(gh, key, 0x100)));
        }

        [Fact]
        public void DroppingAPngOnTheMainWindowUploadsItToTheImageHost()
        {
            string folder = Ui.Reset();
            Servers servers = Servers.Instance;
            string file = Path.Combine(folder, "dropped.png");
            using (System.Drawing.Bitmap picture = new Bitmap(12, 8))
                picture.Save(file, System.Drawing.Imaging.ImageFormat.Png);
            using (frmMain main = new frmMain())
            {
                main.Show();
                DataObject data = new DataObject(DataFormats.FileDrop, new[] { file });
                // A file-drop DataObject holding the PNG is raised on the form's protected drop
                // handler, and no message may appear.
                Assert.Empty(Ui.Answering(DialogResult.OK, () => Ui.Raise(main, "OnDragDrop", new DragEventArgs(data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy))));
            }
            // The host's newest upload must be the dropped file, byte for byte.
            Assert.Equal(File.ReadAllBytes(file), servers.LastUpload());
        }
    }
}
