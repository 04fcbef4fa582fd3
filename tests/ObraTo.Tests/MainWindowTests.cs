using System.Linq;
using DevComponents.DotNetBar;
using Xunit;

namespace ObraTo.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void MainWindowOpensWithItsFiveButtons()
        {
            Properties.Settings.Default.firstTime = false;
            Properties.Settings.Default.CheckForUpdates = false;
            using (frmMain main = new frmMain())
            {
                Assert.Empty(Ui.Answering(System.Windows.Forms.DialogResult.OK, main.Show));
                Assert.True(Ui.WaitFor(() => main.Visible));
                Assert.Equal(5, main.Controls.OfType<ButtonX>().Count(button => button.Visible && button.Image != null));
            }
        }
    }
}
