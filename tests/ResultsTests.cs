/*
 * Tests the results form's calculation, list clearing and export against the shipped database,
 * working the form through controls looked up by field name with Helpers.Field. The constructor
 * fills the form taken from frmResult.Instance with four streets and shows it, and Dispose
 * disposes it again; xUnit builds a new class instance per test, so each test gets this setup
 * afresh. Calculate types a year and a light-vehicle factor, clicks Calculate and returns the
 * form's result list. The expected figures are fixed numbers for the 2019 rows, so any change to
 * that data or to the formulas changes them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BrightIdeasSoftware;
using Xunit;

namespace SELRETRO.CAR.Vlaanderen.Tests
{
    public class ResultsTests : IDisposable
    {
        private readonly frmResult frm = frmResult.Instance;

        public ResultsTests()
        {
            // The shipped database must be in place before the streets are calculated, because the
            // backgrounds and wind speeds come from it.
            Helpers.UseShippedDatabase();
            StreetData busy = StreetsTests.Street("Leuven", "Tiensestraat", speedType: "Smooth urban traffic", roadType: "4", treeFactor: 1.5, light: 0.8, trafficJams: 0.2);
            busy.XCoord = 152230;
            busy.YCoord = 211980;
            busy.Intensity = 30000;
            busy.DistanceToCenter = 6;
            busy.Medium = 0.1;
            busy.Heavy = 0.08;
            busy.Autobus = 0.02;
            // The clone differs from busy only in intensity, so the two Tiensestraat rows isolate
            // its effect: intensity 30000 gives an NO2 average of 70.5 and 60000 gives 101.6, on
            // the same background of 28.
            StreetData busiest = (StreetData)StreetData.CloneList(new List<StreetData> { busy })[0];
            busiest.Intensity = 60000;
            // List order sets the numbering: the streets become Ids 1 to 4, and the skipped
            // Vlaanderenstraat leaves a gap at 2.
            frm.SDList = new List<StreetData> {
                StreetsTests.Street("Gent", "Kortrijksesteenweg"),
                StreetsTests.Street("Gent", "Vlaanderenstraat", speedType: "Unknown"),
                busy, busiest };
            frm.setCarFileName("streets.txt");
            // Clearing leaves resultList null and every list empty, the same state the first test
            // checks after clearAllOLVs.
            frm.clearAllOLVs();
            frm.Show();
        }

        public void Dispose()
        {
            frm.Dispose();
        }

        /// <summary>
        /// The year and factor go in as text, as a user would type them; the factor defaults to
        /// "1".
        /// </summary>
        private List<ResultData> Calculate(string year, string lightFactor = "1")
        {
            Helpers.Field<TextBox>(frm, "txtYear").Text = year;
            Helpers.Field<TextBox>(frm, "txtPFactor").Text = lightFactor;
            Helpers.Field<Button>(frm, "cmdCalculate").PerformClick();
            return frm.resultList;
        }

        [Fact]
        public void CalculationGivesTheHandWorkedConcentrations()
        {
            List<ResultData> results = Calculate("2019");

            // Worked out from the database's 2019 rows (wind 4 m/s and 4.5 m/s) and the formulas.
            Assert.Equal(new[] { "Kortrijksesteenweg 32.7 24 0 21.3 20 16 12.9 12 1.7 1.2",
                                 "Tiensestraat 70.5 28 7 30.4 22 60 19.1 13.2 4.6 1.6",
                                 "Tiensestraat 101.6 28 19 38.9 22 100 24.9 13.2 7.6 1.6" },
                results.Select(r => string.Join(" ", r.Street, r.NO2_AVG, r.NO2_BKG, r.NO2_LIM, r.PM10_AVG, r.PM10_BKG, r.PM10_LIM, r.PM25_AVG, r.PM25_BKG, r.EC_AVG, r.EC_BKG)));
            // The street with an unknown speed type is left out, its number skipped.
            Assert.Equal(new long[] { 1, 3, 4 }, results.Select(r => r.Id));
            // The PM2.5 list shows one row per result, so three.
            Assert.Equal(3, Helpers.Field<ObjectListView>(frm, "olvPM25").Items.Count);

            frm.clearAllOLVs();
            Assert.Null(frm.resultList);
            Assert.Empty(Helpers.Field<ObjectListView>(frm, "olvNO2").Items);
        }

        [Fact]
        public void LightVehicleFactorRaisesTheIncrement()
        {
            // A factor of 2 raises the Kortrijksesteenweg averages, e.g. NO2 from 32.7 to 36.6,
            // while the backgrounds stay the same.
            ResultData street = Calculate("2019", "2")[0];
            Assert.Equal(new[] { 36.6m, 22.1m, 13.4m, 1.9m }, new[] { street.NO2_AVG, street.PM10_AVG, street.PM25_AVG, street.EC_AVG });
        }

        [Fact]
        public void AStreetWithoutAWindSpeedGetsItsBackgroundAlone()
        {
            // Removing this meteo row takes away the wind speed of the first street, so each of
            // its averages falls back to its background: 24, 20, 12 and 1.2.
            Helpers.Execute("DELETE FROM tblMeteo WHERE IX = 1 AND IY = 1");
            ResultData street = Calculate("2019")[0];
            Assert.Equal(new[] { 24m, 20m, 12m, 1.2m }, new[] { street.NO2_AVG, street.PM10_AVG, street.PM25_AVG, street.EC_AVG });
        }

        [Fact]
        public void ExportHoldsTheHeadingsAndTheShownValues()
        {
            Calculate("2019");
            string file = Path.GetTempFileName();
            try
            {
                frm.exportToExcel(file);
                string[] lines = File.ReadAllLines(file);
                // The export opens with a row of pollutant group headings and a row of column
                // names, then one line per result, so 2 + 3 = 5 lines.
                Assert.Equal("\t\tNO2\t\t\tPM10\t\t\tPM2.5\t\tEC\t", lines[0]);
                Assert.Equal("City\tStreet\tAVG\tBKG\tLIM\tAVG\tBKG\tLIM\tAVG\tBKG\tAVG\tBKG", lines[1]);
                Assert.Equal("Gent\tKortrijksesteenweg\t32.7\t24\t0\t21.3\t20\t16\t12.9\t12\t1.7\t1.2", lines[2]);
                Assert.Equal(5, lines.Length);
            }
            finally
            {
                // The temporary file is deleted even when an assertion fails.
                File.Delete(file);
            }
        }
    }
}
