/*
 * Tests the street data text file, the validation of streets, and the streets form's opening, copy
 * and paste, saving and editing. Each test gets its own temporary car file, deleted in Dispose,
 * and uses the shipped database. Street builds a default street whose fields the tests vary
 * through optional arguments. The form tests take frmStreets.Instance, set carFileName and
 * bNewCarFile, and then call Show, which either writes a new file or reads the existing one.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BrightIdeasSoftware;
using Xunit;

namespace SELRETRO.CAR.Vlaanderen.Tests
{
    public class StreetsTests : IDisposable
    {
        /// <summary>
        /// GetTempFileName creates an empty file, so the car file already exists when a test
        /// starts.
        /// </summary>
        private readonly string carFile = Path.GetTempFileName();

        public StreetsTests()
        {
            Helpers.UseShippedDatabase();
        }

        public void Dispose()
        {
            File.Delete(carFile);
        }

        /// <summary>
        /// With the defaults the four vehicle shares are 0.9, 0.05, 0.04 and 0.01, adding up to 1;
        /// the Id is left unset for the caller or the file reader to fill in.
        /// </summary>
        internal static StreetData Street(string city, string street, string speedType = "Normal urban traffic", string roadType = "3a", double treeFactor = 1, double light = 0.9, double trafficJams = 0)
        {
            return new StreetData { City = city, Street = street, XCoord = 150620, YCoord = 210480, Intensity = 15000,
                Light = light, Medium = 0.05, Heavy = 0.04, Autobus = 0.01, speedType = speedType, RoadType = roadType,
                TreeFactor = treeFactor, DistanceToCenter = 10, TrafficJams = trafficJams };
        }

        [Fact]
        public void CarFileIsWrittenAndReadBack()
        {
            StreetData gent = Street("Gent", "Kortrijksesteenweg", light: 0.85, trafficJams: 0.25);
            gent.Medium = 0.1;
            StreetData.WriteStreetDataToTextFile(carFile, new List<StreetData> { gent, Street("Leuven", "Naamsestraat") });

            string[] lines = File.ReadAllLines(carFile);
            Assert.Equal("Street air quality calculation version 3.0", lines[0]);
            // A line holds the fields tab-separated in the order they are set in Street, with a
            // point as decimal sign; this one has light 0.85 and medium 0.1, so its shares still
            // add up to 1.
            Assert.Equal("Gent\tKortrijksesteenweg\t150620\t210480\t15000\t0.85\t0.1\t0.04\t0.01\tNormal urban traffic\t3a\t1\t10\t0.25", lines[1]);

            List<StreetData> read = StreetData.ReadStreetDataFromTextFile(carFile);
            // Reading numbers the streets from 1 in file order, and FormatLine gives back exactly
            // the written line.
            Assert.Equal(new long[] { 1, 2 }, read.Select(s => s.Id));
            Assert.Equal(lines[1], StreetData.FormatLine(read[0]));
            Assert.Equal("Naamsestraat", read[1].Street);

            // A file holding only the header reads as an empty list, while a missing file gives
            // null, so callers must tell the two apart.
            File.WriteAllText(carFile, lines[0]);
            Assert.Empty(StreetData.ReadStreetDataFromTextFile(carFile));
            Assert.Null(StreetData.ReadStreetDataFromTextFile(carFile + ".missing"));
        }

        [Fact]
        public void ValidationMarksTheFaultyFields()
        {
            List<StreetData> streets = new List<StreetData> {
                Street("Gent", "Kortrijksesteenweg", speedType: "NORMAL URBAN TRAFFIC"),
                Street("", "Dampoortstraat", roadType: "9"),
                Street("Gent", "Vlaanderenstraat", light: 1),
                Street("Leuven", "Naamsestraat", treeFactor: 2, trafficJams: 1.5) };
            // ValidateInput reports streets by their Id, so the Ids are set here by hand.
            for (int i = 0; i < streets.Count; i++)
                streets[i].Id = i + 1;

            // The result is the heading and then one line per faulty street, giving its Id,
            // street, city and the faulty fields; the upper-case speed type of the first street
            // passes. With light 1 the shares add up to 1.1, and all four share fields are
            // flagged.
            string message = StreetData.ValidateInput(streets, "Errors:");

            Assert.Equal(new[] { "Errors:", "2. Dampoortstraat, : city, road type", "3. Vlaanderenstraat, Gent: light, medium, heavy, autobus",
                                 "4. Naamsestraat, Leuven: tree factor, traffic jams" },
                message.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries));
            Assert.True(streets[0].Valid_City && streets[0].Valid_SpeedType && streets[0].Valid_Light);
            Assert.False(streets[1].Valid_City || streets[1].Valid_RoadType);
            // An empty city is flagged, while the street name stays valid.
            Assert.True(streets[1].Valid_Street);
            Assert.False(streets[3].Valid_TreeFactor || streets[3].Valid_TJ);
            // With no faulty street the result is an empty string, with no heading.
            Assert.Equal("", StreetData.ValidateInput(streets.Take(1).ToList(), "Errors:"));
        }

        [Fact]
        public void NewCarFileHoldsTheHeaderAndShowsNoStreets()
        {
            frmStreets frm = frmStreets.Instance;
            // For a new car file, Show writes only the header line and shows no rows.
            frm.carFileName = carFile;
            frm.bNewCarFile = true;
            frm.Show();
            try
            {
                Assert.Equal("Street air quality calculation version 3.0", File.ReadAllText(carFile));
                Assert.Empty(Helpers.Field<ObjectListView>(frm, "olvDetails").Items);
            }
            finally
            {
                frm.Dispose();
            }
        }

        [Fact]
        public void OpenedStreetsAreCopiedAndPastedWithNewIdsAndSaved()
        {
            StreetData.WriteStreetDataToTextFile(carFile, new List<StreetData> {
                Street("Gent", "Kortrijksesteenweg"), Street("Gent", "Vlaanderenstraat"), Street("Leuven", "Naamsestraat") });
            frmStreets frm = OpenStreets();
            try
            {
                ObjectListView list = Helpers.Field<ObjectListView>(frm, "olvDetails");
                Assert.Equal(3, list.Items.Count);
                list.Items[0].Selected = true;
                list.Items[2].Selected = true;
                // Pasting appends copies of the two selected rows and numbers them after the last
                // Id, so they become 4 and 5.
                Helpers.Field<ToolStripButton>(frm, "tsbCopy").PerformClick();
                Helpers.Field<ToolStripButton>(frm, "tsbPaste").PerformClick();

                Assert.Equal(new long[] { 1, 2, 3, 4, 5 }, frm.streetDataList.Select(s => s.Id));
                Assert.Equal(new[] { "Kortrijksesteenweg", "Naamsestraat" }, frm.streetDataList.Skip(3).Select(s => s.Street));
                Assert.NotSame(frm.streetDataList[0], frm.streetDataList[3]);
                Assert.Equal(5, list.Items.Count);
                Assert.True(frm.bChanges);

                // Saving clears the change flag and writes the header plus the five streets, so 6
                // lines.
                frm.saveCarFile();
                Assert.False(frm.bChanges);
                Assert.Equal(6, File.ReadAllLines(carFile).Length);

                // Ctrl+C and Ctrl+V mark the change as the buttons do.
                list.SelectedIndices.Clear();
                list.Items[1].Selected = true;
                PressControlAnd(frm, Keys.C);
                PressControlAnd(frm, Keys.V);
                Assert.Equal(6, list.Items.Count);
                Assert.True(frm.bChanges);
                // Next stays disabled while there are unsaved changes.
                Assert.False(Helpers.Field<Button>(frm, "cmdNext").Enabled);

                // A row copied from this file is pasted into a new one, as File > New starts it.
                list.SelectedIndices.Clear();
                list.Items[0].Selected = true;
                PressControlAnd(frm, Keys.C);
                // The copied row survives saving and initializeStreetData, and pasting it into the
                // empty new file numbers it from 1.
                frm.saveCarFile();
                frm.carFileName = carFile + ".new";
                frm.bNewCarFile = true;
                frm.initializeStreetData();
                Helpers.Field<ToolStripButton>(frm, "tsbPaste").PerformClick();
                Assert.Equal(new long[] { 1 }, frm.streetDataList.Select(s => s.Id));
                Assert.Single(list.Items);
            }
            finally
            {
                frm.Dispose();
                File.Delete(carFile + ".new");
            }
        }

        [Fact]
        public void AStreetsFormWithoutAFileClosesAtOnce()
        {
            frmStreets frm = frmStreets.Instance;
            // An empty carFileName makes Show dispose the form without raising a fault.
            frm.carFileName = "";
            // A fault in Load reaches the application's handler, not the caller of Show.
            Exception fault = null;
            ThreadExceptionEventHandler record = (sender, e) => fault = e.Exception;
            Application.ThreadException += record;
            try
            {
                frm.Show();
            }
            finally
            {
                // The handler is removed in finally, so it does not catch faults from later tests.
                Application.ThreadException -= record;
            }
            Assert.Null(fault);
            Assert.True(frm.IsDisposed);
        }

        private static void PressControlAnd(frmStreets frm, Keys key)
        {
            // OnKeyDown is protected, so it is called by reflection with Control added to the key,
            // just as the form would receive a Ctrl shortcut.
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frm, new object[] { new KeyEventArgs(Keys.Control | key) });
        }

        [Fact]
        public void AFaultyCityColoursTheCityCell()
        {
            StreetData.WriteStreetDataToTextFile(carFile, new List<StreetData> { Street("Gent", "Kortrijksesteenweg") });
            frmStreets frm = OpenStreets();
            try
            {
                ObjectListView list = Helpers.Field<ObjectListView>(frm, "olvDetails");
                frm.streetDataList[0].Valid_City = false;
                // The list is rebuilt so that the cell formatting reads the changed flag again.
                list.BuildList(true);
                // The Street column comes first, the City column second.
                Assert.Equal(Color.Coral, list.Items[0].SubItems[1].BackColor);
                Assert.NotEqual(Color.Coral, list.Items[0].SubItems[0].BackColor);
            }
            finally
            {
                frm.Dispose();
            }
        }

        [Fact]
        public void TheStreetDialogWritesChangesIntoTheRowAndAddsOnlyAStreetWithACity()
        {
            StreetData.WriteStreetDataToTextFile(carFile, new List<StreetData> { Street("Gent", "Kortrijksesteenweg") });
            frmStreets frm = OpenStreets();
            try
            {
                Helpers.Field<ObjectListView>(frm, "olvDetails").Items[0].Selected = true;
                ToolStripButton edit = Helpers.Field<ToolStripButton>(frm, "tsbEdit");
                // Answering OK without changing any field leaves the change flag unset.
                AnswerStreetDialog(edit, dialog => { });
                Assert.False(frm.bChanges);

                // A changed field is written into the existing row in place, so the list still
                // holds one street with its street name unchanged.
                AnswerStreetDialog(edit, dialog => Helpers.Field<TextBox>(dialog, "txtIntensity").Text = "20000");
                Assert.Equal(20000, frm.streetDataList.Single().Intensity);
                Assert.Equal("Kortrijksesteenweg", frm.streetDataList.Single().Street);
                Assert.True(frm.bChanges);

                // A street name entered without a city is not added, so the list keeps a single
                // street.
                AnswerStreetDialog(Helpers.Field<ToolStripButton>(frm, "tsbAdd"), dialog => Helpers.Field<ComboBox>(dialog, "cboStreet").Text = "Nieuwstraat");
                Assert.Single(frm.streetDataList);
            }
            finally
            {
                frm.Dispose();
            }
        }

        /// <summary>
        /// Clicks Add or Edit and answers the street dialog that it shows: fill changes the fields,
        /// then OK is clicked.
        /// </summary>
        private static void AnswerStreetDialog(ToolStripButton button, Action<frmAddOrModifyStreet> fill)
        {
            // The predicate picks out the street dialog among the forms that the button click
            // opens.
            Helpers.AnswerDialog(button, form => form is frmAddOrModifyStreet, dialog =>
            {
                fill((frmAddOrModifyStreet)dialog);
                Helpers.Field<Button>(dialog, "cmdOK").PerformClick();
            });
        }

        /// <summary>
        /// Opens the car file as File > Open does; a file with faults would stop at a message box.
        /// </summary>
        private frmStreets OpenStreets()
        {
            frmStreets frm = frmStreets.Instance;
            frm.carFileName = carFile;
            // With bNewCarFile false, Show reads the existing file instead of writing a new
            // header.
            frm.bNewCarFile = false;
            frm.Show();
            return frm;
        }
    }
}
