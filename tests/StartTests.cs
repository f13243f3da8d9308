/*
 * Checks start-up: the user info dialog saves its entries to the settings, with surrounding spaces
 * trimmed from the company, and the main window opens a connection to the shipped database when it
 * is shown. Settings.Default.Reload rereads the saved settings, so the assertion sees what was
 * stored rather than only the values in memory.
 */
using System.Data;
using System.IO;
using System.Windows.Forms;
using SELRETRO.CAR.Vlaanderen.Properties;
using Xunit;

namespace SELRETRO.CAR.Vlaanderen.Tests
{
    public class StartTests
    {
        [Fact]
        public void UserInfoIsKeptAndTheMainWindowConnectsToTheShippedDatabase()
        {
            // The culture is set before any form is built, so the forms are shown in English.
            Global.CultureName = "en-US";
            using (frmUserInfo userInfo = new frmUserInfo())
            {
                userInfo.Show();
                Helpers.Field<TextBox>(userInfo, "txtUserName").Text = "Ann Peeters";
                Helpers.Field<TextBox>(userInfo, "txtCity").Text = "Gent";
                Helpers.Field<TextBox>(userInfo, "txtCompany").Text = " Milieu NV ";
                Helpers.Field<Button>(userInfo, "cmdOK").PerformClick();
            }
            Settings.Default.Reload();
            Assert.Equal(new[] { "Ann Peeters", "Gent", "Milieu NV" }, new[] { Settings.Default.username, Settings.Default.city, Settings.Default.company });

            // frmMain_Load warns in a modal box when the database is not at its place (it needs
            // MONO_IOMAP=all for the backslashes).
            Assert.True(File.Exists(Path.GetDirectoryName(typeof(frmMain).Assembly.Location) + "\\Database\\" + Settings.Default.databaseFile));
            // Nulling the connection first means the Open state checked below must come from the
            // main window showing.
            Global.conn = null;
            using (frmMain main = new frmMain())
            {
                main.Show();
                Assert.Equal("Street air quality calculation version 3.0", main.Text);
                Assert.Equal(ConnectionState.Open, Global.conn.State);
            }
        }
    }
}
