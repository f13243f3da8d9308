/*
 * Checks the code lists and reference tables that the program reads from the database shipped
 * beside it. It covers the standards window, norm type descriptions by culture, and the per-year
 * lists of background concentrations, wind speeds and emission factors. It also covers defaults
 * for NULL fields, nearest-cell lookups and streets by city. The constructor reconnects before
 * every test, so an UPDATE made in one test does not reach another.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BrightIdeasSoftware;
using SELRETRO.CAR.Vlaanderen.CodeList;
using Xunit;

namespace SELRETRO.CAR.Vlaanderen.Tests
{
    public class ReferenceDataTests
    {
        public ReferenceDataTests()
        {
            // xUnit builds a new instance of the class for each test, so this runs once per test.
            Helpers.UseShippedDatabase();
        }

        [Fact]
        public void StandardsShowARowPerPollutantAndNormTypeAndAColumnPerYear()
        {
            using (frmStandard frm = new frmStandard())
            {
                frm.Show();
                DataGridView grid = Helpers.Field<DataGridView>(frm, "dgvStandards");
                // After the pollutant and norm type, the grid has one column per year in the data,
                // here 2019 and 2020.
                Assert.Equal(new[] { "Pollutant", "Norm type", "2019", "2020" }, grid.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
                Assert.Equal(new[] { "NO2 1 40 40", "NO2 2 18 18", "PM10 1 40 40", "PM10 3 35 35", "PM25 1 25 25", "EC 1 x x" },
                    grid.Rows.Cast<DataGridViewRow>().Select(r => string.Join(" ", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value))));
                // The rows of one pollutant share a colour, and the next pollutant has the other one.
                Assert.Equal(grid.Rows[0].DefaultCellStyle.BackColor, grid.Rows[1].DefaultCellStyle.BackColor);
                Assert.NotEqual(grid.Rows[1].DefaultCellStyle.BackColor, grid.Rows[2].DefaultCellStyle.BackColor);

                ObjectListView normTypes = Helpers.Field<ObjectListView>(frm, "olvNormDesc");
                // Each norm type row shows its code in the first cell and its description in the
                // second.
                Assert.Equal(new[] { "1 Annual mean limit value (µg/m³)", "2 Hours above 200 µg/m³ allowed a year", "3 Days above 50 µg/m³ allowed a year" },
                    normTypes.Items.Cast<ListViewItem>().Select(i => i.SubItems[0].Text + " " + i.SubItems[1].Text));
            }
        }

        [Fact]
        public void NormTypeDescriptionsFollowTheCulture()
        {
            // NormType.Get reads the culture in Global.CultureName. That value is static, so the
            // test sets it back to en-US at the end.
            Global.CultureName = "nl-BE";
            Assert.Equal("Toegelaten uren boven 200 µg/m³ per jaar", NormType.Get()[1].Description);
            Global.CultureName = "nl-NL";
            Assert.Equal("Toegestane uren boven 200 µg/m³ per jaar", NormType.Get()[1].Description);
            Global.CultureName = "en-US";
        }

        [Fact]
        public void BackgroundConcentrationsAndWindSpeedsAreThoseOfTheAskedYear()
        {
            List<BackgroundConc> year2019 = BackgroundConc.getBGConcList(2019);
            Assert.Equal(45, year2019.Count);
            Assert.Equal(24, year2019.Single(b => b.IX == 1 && b.IY == 1 && b.Pollutant == "NO2").Concentration);
            Assert.Equal(22, BackgroundConc.getBGConcList(2020).Single(b => b.IX == 1 && b.IY == 1 && b.Pollutant == "NO2").Concentration);
            // A year that has no rows gives an empty list rather than null.
            Assert.Empty(BackgroundConc.getBGConcList(2030));

            List<WindSpeed> wind2020 = WindSpeed.getWindspeedList(2020);
            Assert.Equal(9, wind2020.Count);
            Assert.All(wind2020, w => Assert.Equal(2020, w.Year));
            // The point lies at XMin and YMin of the shipped extent, so it falls in cell 1,1.
            Assert.Equal(4.2, WindSpeed.getWindSpeed(wind2020, 150500, 210500, GridExtent.Get()));
            Assert.Empty(WindSpeed.getWindspeedList(2030));
        }

        [Fact]
        public void EmptyCodeListFieldsTakeTheirDefaults()
        {
            // Each UPDATE sets one field to NULL so the code lists must fall back to their
            // defaults. Helpers.Execute runs it on the connection that the constructor made.
            Helpers.Execute("UPDATE tblPollutants SET EmissionCalc = NULL WHERE Pollutant = 'EC'");
            Helpers.Execute("UPDATE CVS_ROADTYPE SET STATUS = NULL WHERE CODELETTER = '4'");
            // Pollutants come sorted by description. The NULL EmissionCalc of EC reads as 0, and
            // Status in the next check reads as 1.
            Assert.Equal(new[] { "EC 0", "NO2 1", "O3 0", "PM10 1", "PM25 1" }, Pollutant.Get().Select(p => p.Description + " " + p.EmissionCalc));
            Assert.Equal(1, RoadType.Get().Single(r => r.CodeLetter == "4").Status);
        }

        [Fact]
        public void EmissionFactorsOfOneClassAndRegimeAreSummed()
        {
            List<Emission> factors = Emission.getEmissionList(2019);
            // Four classes by the regimes a, b, c, e and d; cars have a row per fuel in the database.
            Assert.Equal(20, factors.Count);
            // Class p, regime a adds up the rows for each fuel into one factor. That makes 0.35
            // for NOX, compared to 10 decimals because the sum is a floating-point sum.
            Emission cars = factors.Single(f => f.VehicleClass == "p" && f.speedCode == "a");
            Assert.Equal(0.35, cars.EF_NOX, 10);
            Assert.Equal(0.03, cars.EF_PM10, 10);
            Assert.Equal(2019, cars.Year);
            // As with the other yearly lists, a year without data gives an empty list.
            Assert.Empty(Emission.getEmissionList(2030));
        }

        [Fact]
        public void NearestCellLookupsRoundEachInTheirOwnWay()
        {
            GridExtent shipped = GridExtent.Get();
            // The shipped extent covers 150500 to 152500 by 210500 to 212500, in cells 1 to 3 on
            // each axis.
            Assert.Equal(new double[] { 150500, 152500, 210500, 212500, 1, 3, 1, 3 },
                new double[] { shipped.XMin, shipped.XMax, shipped.YMin, shipped.YMax, shipped.nxMin, shipped.nxMax, shipped.nyMin, shipped.nyMax });

            // 25 lies 2.5 cells from the first: the background rounds 2.5 to even (2) and adds 1,
            // the wind speed adds 1 first and rounds 3.5 to 4.
            GridExtent grid = new GridExtent { XMin = 0, XMax = 100, YMin = 0, YMax = 100, nxMin = 1, nxMax = 11, nyMin = 1, nyMax = 11 };
            List<BackgroundConc> background = new List<BackgroundConc> {
                new BackgroundConc { IX = 3, IY = 3, Pollutant = "NO2", Concentration = 30 },
                new BackgroundConc { IX = 4, IY = 4, Pollutant = "NO2", Concentration = 40 } };
            List<WindSpeed> wind = new List<WindSpeed> {
                new WindSpeed { IX = 3, IY = 3, Windspeed = 3 },
                new WindSpeed { IX = 4, IY = 4, Windspeed = 4 },
                new WindSpeed { IX = 6, IY = 6, Windspeed = -2 } };
            Assert.Equal(30, BackgroundConc.getBackgroundConc(background, 25, 25, grid));
            Assert.Equal(4, WindSpeed.getWindSpeed(wind, 25, 25, grid));

            // With cells 10 wide (100 over cells 1 to 11), 90 lies in cell 10, which has no row.
            // That gives -1, as an empty list does.
            Assert.Equal(-1, BackgroundConc.getBackgroundConc(background, 90, 90, grid));
            Assert.Equal(-1, BackgroundConc.getBackgroundConc(new List<BackgroundConc>(), 25, 25, grid));
            // 50 lies 5 cells from the first and leads to cell 6. Its stored speed of -2 is
            // answered with -1, just as the missing cell at 90 is.
            Assert.Equal(-1, WindSpeed.getWindSpeed(wind, 50, 50, grid));
            Assert.Equal(-1, WindSpeed.getWindSpeed(wind, 90, 90, grid));
        }

        [Fact]
        public void StreetsAreFoundByTheirCity()
        {
            // Cities come in the order the database gives, not sorted by name.
            Assert.Equal(new[] { "Gent", "Leuven", "Brugge" }, City.getAllCities().Select(c => c.Description));
            List<Street> leuven = Street.getStreetsByCity(24062);
            Assert.Equal(new[] { "Naamsestraat", "Tiensestraat", "Diestsestraat" }, leuven.Select(s => s.Description));
            Assert.Equal(151900, leuven[0].XCoord);
            // A code that matches no city gives an empty street list.
            Assert.Empty(Street.getStreetsByCity(1));
        }
    }
}
