/*
 * The load handler fills the title label from the shared resource manager and joins the version
 * label's resource text with the version setting; OK only closes the dialog.
 */
using System;
using System.Windows.Forms;
using SELRETRO.CAR.Vlaanderen.Properties;

namespace SELRETRO.CAR.Vlaanderen
{
    /// <summary>
    /// Shows the product title and version.
    /// </summary>
    public partial class frmAbout : Form
    {
        public frmAbout()
        {
            InitializeComponent();
        }

        private void frmAbout_Load(object sender, EventArgs e)
        {
            lblProductTitle.Text = Global.ResourceMgr.GetString("ProductTitle");
            lblVersion.Text = Global.ResourceMgr.GetString("VersionNo") + " " + Settings.Default.version;
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
