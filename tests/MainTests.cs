/*
 * Drives the main window through its menus and through private methods reached by reflection.
 * SaveRecentDocuments is checked for keeping each path once, cutting the list to its limit and
 * storing it joined by '?' in the settings. The File menu is checked for listing those entries and
 * opening one into frmStreets, and New for saving the open file's pending changes before it
 * switches files. About and Exit are checked last. Tests that change RecentCarDocuments or write
 * temporary files put the setting back and delete the folder in finally, even when an assertion
 * fails.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SELRETRO.CAR.Vlaanderen.Properties;
using Xunit;

namespace SELRETRO.CAR.Vlaanderen.Tests
{
    public class MainTests
    {
        /// <summary>
        /// Shows the main window with the user details filled in, so frmMain_Load asks for none.
        /// </summary>
        private static frmMain ShowMain()
        {
            // The assertions compare English texts, such as the dialog title and the About labels,
            // so the culture is fixed first.
            Global.CultureName = "en-US";
            Settings.Default.username = "Ann Peeters";
            Settings.Default.city = "Gent";
            Settings.Default.company = "Milieu NV";
            frmMain main = new frmMain();
            main.Show();
            return main;
        }

        [Fact]
        public void RecentFilesAreKeptOnceCutToTheLimitListedInTheFileMenuAndOpened()
        {
            // A fresh random folder keeps each run's files apart, and finally deletes it with
            // everything in it.
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            // Added from street7 down to street1, so the menu's order by path is not the order of adding.
            string[] paths = Enumerable.Range(1, 7).Select(i => Path.Combine(folder, "street" + (8 - i) + ".txt")).ToArray();
            // Only paths[6] (street1.txt) is written, because the first recent entry, which is
            // street1, is the only one opened later.
            StreetData.WriteStreetDataToTextFile(paths[6], new List<StreetData> { StreetsTests.Street("Gent", "Kortrijksesteenweg") });
            // Settings.Default.Save in finally persists the setting, so the value held before the
            // test is stored back.
            string kept = Settings.Default.RecentCarDocuments;
            frmMain main = ShowMain();
            try
            {
                MethodInfo save = typeof(frmMain).GetMethod("SaveRecentDocuments", BindingFlags.Instance | BindingFlags.NonPublic);
                // Emptied so that the stored list comes only from this test's calls.
                Settings.Default.RecentCarDocuments = "";
                foreach (string path in new[] { paths[0], paths[0], paths[1], paths[1] })
                    save.Invoke(main, new object[] { path });
                // Four calls with two distinct paths leave two entries, so a path already in the
                // list is not added again.
                Assert.Equal(paths[0] + "?" + paths[1], Settings.Default.RecentCarDocuments);

                // With NoRecentDocuments 5, the list is cut to its last 5 before a sixth is appended.
                foreach (string path in paths.Skip(2))
                    save.Invoke(main, new object[] { path });
                // By the seventh distinct path, six are stored. It keeps paths[1] to paths[5] and
                // appends paths[6], so only paths[0] is gone.
                Assert.Equal(paths.Skip(1), Settings.Default.RecentCarDocuments.Split('?'));

                ToolStripMenuItem file = Helpers.Field<ToolStripMenuItem>(main, "tsmiFile");
                ToolStripItem separator = Helpers.Field<ToolStripSeparator>(main, "tssFile");
                // The menu is opened twice. The checks below then also show that a second opening
                // replaces the recent entries instead of adding them again.
                for (int open = 0; open < 2; open++)
                {
                    file.ShowDropDown();
                    file.HideDropDown();
                }
                List<ToolStripItem> items = file.DropDownItems.Cast<ToolStripItem>().ToList();
                int first = items.IndexOf(separator) + 1;
                // The entries show the file names without folder or extension, sorted by path.
                // That puts street1, the last one added, first.
                Assert.Equal(new[] { "street1", "street2", "street3", "street4", "street5", "street6" }, items.Skip(first).Take(6).Select(i => i.Text));
                // Exactly six entries come before a second separator, with Exit as the only item
                // after it.
                Assert.IsType<ToolStripSeparator>(items[first + 6]);
                Assert.Equal(new[] { Helpers.Field<ToolStripMenuItem>(main, "tsmiExit") }, items.Skip(first + 7));

                // Clicking street1 opens paths[6], the one file that was written, so it holds one
                // street.
                items[first].PerformClick();
                // frmStreets keeps a single static instance, so it is disposed here and no later
                // test finds it open.
                frmStreets streets = frmStreets.Instance;
                Assert.Same(main, streets.MdiParent);
                Assert.Equal(paths[6], streets.carFileName);
                Assert.Equal("Kortrijksesteenweg", streets.streetDataList.Single().Street);
                streets.Dispose();
            }
            finally
            {
                main.Dispose();
                Settings.Default.RecentCarDocuments = kept;
                Settings.Default.Save();
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void NewSavesThePendingChangesOfTheOpenCarFileFirst()
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            string carFile = Path.Combine(folder, "streets.txt");
            string newFile = Path.Combine(folder, "new.txt");
            // The car file starts with one street, which the copy and paste below duplicate as an
            // unsaved change.
            StreetData.WriteStreetDataToTextFile(carFile, new List<StreetData> { StreetsTests.Street("Gent", "Kortrijksesteenweg") });
            string kept = Settings.Default.RecentCarDocuments;
            frmMain main = ShowMain();
            try
            {
                typeof(frmMain).GetMethod("OpenStreetFile", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(main, new object[] { carFile });
                frmStreets streets = frmStreets.Instance;
                // Selecting the first row gives Copy something to copy, and Paste then marks the
                // open file as changed.
                Helpers.Field<BrightIdeasSoftware.ObjectListView>(streets, "olvDetails").Items[0].Selected = true;
                Helpers.Field<ToolStripButton>(streets, "tsbCopy").PerformClick();
                Helpers.Field<ToolStripButton>(streets, "tsbPaste").PerformClick();

                // The file dialog is answered with the new file's name.
                Helpers.AnswerDialog(Helpers.Field<ToolStripMenuItem>(main, "tsmiNew"), dialog => dialog.Text == "Create a car file", dialog =>
                {
                    // The file name box is taken to be the dialog's single editable combo box.
                    dialog.Controls.OfType<ComboBox>().Single(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = newFile;
                    dialog.Controls.OfType<Button>().Single(b => b.Text == "Save").PerformClick();
                });

                // carFile is expected to have three lines, showing it was written again with the
                // pasted street before the new file took its place.
                Assert.Equal(3, File.ReadAllLines(carFile).Length);
                Assert.Equal(newFile, streets.carFileName);
                // Pending changes are cleared once the frmStreets form works on the new file.
                Assert.False(streets.bChanges);
                // A new car file holds only the title and version line, with no streets.
                Assert.Equal("Street air quality calculation version 3.0", File.ReadAllText(newFile));
            }
            finally
            {
                main.Dispose();
                Settings.Default.RecentCarDocuments = kept;
                Settings.Default.Save();
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void AboutShowsTheTitleAndVersionAndExitClosesTheMainWindow()
        {
            frmMain main = ShowMain();
            Helpers.Field<ToolStripMenuItem>(main, "tsmiAbout").PerformClick();
            // About opens as an MDI child of the main window, and exactly one is expected.
            frmAbout about = main.MdiChildren.OfType<frmAbout>().Single();
            Assert.Equal("Street air quality calculation", Helpers.Field<Label>(about, "lblProductTitle").Text);
            Assert.Equal("version 3.0", Helpers.Field<Label>(about, "lblVersion").Text);

            Helpers.Field<ToolStripMenuItem>(main, "tsmiExit").PerformClick();
            // Exit disposes the main window itself, so this test needs no finally.
            Assert.True(main.IsDisposed);
        }
    }
}
