/*
 * Shows an about box whose two labels are filled on Load from the assembly's product name and
 * version; Close, which is also the Enter key's button, closes it.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace ObraTo
{
    public partial class frmAbout : OfficeForm
    {
        public frmAbout()
        {
            InitializeComponent();
        }

        private void frmAbout_Load(object sender, EventArgs e)
        {
            lblName.Text = Application.ProductName;
            lblVersion.Text = "Version " + Application.ProductVersion;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
