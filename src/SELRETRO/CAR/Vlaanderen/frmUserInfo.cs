using System;
using System.Windows.Forms;
using SELRETRO.CAR.Vlaanderen.Properties;

namespace SELRETRO.CAR.Vlaanderen
{
    /// <summary>
    /// Asks for the user's name, city and company and keeps them in the user settings.
    /// </summary>
    public partial class frmUserInfo : Form
    {
        public frmUserInfo()
        {
            InitializeComponent();
        }

        private void frmUserInfo_Load(object sender, EventArgs e)
        {
            txtUserName.Text = Settings.Default.username;
            txtCity.Text = Settings.Default.city;
            txtCompany.Text = Settings.Default.company;
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            Settings.Default.username = txtUserName.Text.Trim();
            Settings.Default.city = txtCity.Text.Trim();
            Settings.Default.company = txtCompany.Text.Trim();
            Settings.Default.Save();
        }
    }
}
