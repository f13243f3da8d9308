/*
 * Fills the dialog from streetData when it loads, using the database's cities, streets and code
 * lists, and writes the edited values back on OK. Picking a city reloads the street list, and
 * picking a listed street copies its coordinates into the X and Y boxes. The caller sets
 * streetData before showing the form and reads bModified after it closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SELRETRO.CAR.Vlaanderen.CodeList;

namespace SELRETRO.CAR.Vlaanderen
{
    /// <summary>
    /// Edits one street of a car file. OK writes the values into streetData and sets bModified when
    /// any changed; Cancel leaves streetData as it was.
    /// </summary>
    public partial class frmAddOrModifyStreet : Form
    {
        /// <summary>
        /// The row to edit; Id -1 for a new one.
        /// </summary>
        internal StreetData streetData;
        /// <summary>
        /// True only when OK changed at least one of the 14 values of a car file line; the Id is
        /// not compared.
        /// </summary>
        internal bool bModified;

        public frmAddOrModifyStreet()
        {
            InitializeComponent();
        }

        private void frmAddOrModifyStreet_Load(object sender, EventArgs e)
        {
            cboCity.DisplayMember = "Description";
            cboCity.ValueMember = "Id";
            cboCity.DataSource = City.getAllCities();
            SpeedType.PopulateComboBox(ref cboSpeedType);
            RoadType.PopulateComboBox(ref cboRoadType);
            TreeFactor.PopulateComboBox(ref cboTreeFactor);

            // A new street starts blank. The city and street may be ones the database lacks, so the
            // two lists also take typed text.
            bool bNew = streetData.Id == -1;
            // Setting the index refills cboStreet with that city's streets through
            // cboCity_SelectedIndexChanged, so the street lookup must follow; an unknown city
            // gives index -1 and an empty street list.
            cboCity.SelectedIndex = cboCity.FindStringExact(streetData.City ?? "");
            if (cboCity.SelectedIndex < 0)
                cboCity.Text = streetData.City;
            cboStreet.SelectedIndex = cboStreet.FindStringExact(streetData.Street ?? "");
            if (cboStreet.SelectedIndex < 0)
                cboStreet.Text = streetData.Street;
            // These come after the street is selected because cboStreet_SelectedIndexChanged
            // copies the database coordinates into the X and Y boxes; the stored values replace
            // them here.
            txtXCoord.Text = bNew ? "" : streetData.XCoord.ToString();
            txtYCoord.Text = bNew ? "" : streetData.YCoord.ToString();
            txtIntensity.Text = bNew ? "" : streetData.Intensity.ToString();
            txtLight.Text = bNew ? "" : streetData.Light.ToString();
            txtMedium.Text = bNew ? "" : streetData.Medium.ToString();
            txtHeavy.Text = bNew ? "" : streetData.Heavy.ToString();
            txtAutobus.Text = bNew ? "" : streetData.Autobus.ToString();
            txtDistanceToCenter.Text = bNew ? "" : streetData.DistanceToCenter.ToString();
            txtTrafficJams.Text = bNew ? "" : streetData.TrafficJams.ToString();
            // The match is exact and case-sensitive and skips entries with Code -1; with no match
            // the first entry is selected.
            cboSpeedType.SelectedItem = cboSpeedType.Items.Cast<SpeedType>().FirstOrDefault(s => s.Code != -1 && s.Description == streetData.speedType) ?? cboSpeedType.Items[0];
            cboRoadType.SelectedItem = cboRoadType.Items.Cast<RoadType>().FirstOrDefault(r => r.Code != -1 && r.CodeLetter == streetData.RoadType) ?? cboRoadType.Items[0];
            cboTreeFactor.SelectedItem = cboTreeFactor.Items.Cast<TreeFactor>().FirstOrDefault(t => t.Code != -1 && t.Actualvalue == streetData.TreeFactor) ?? cboTreeFactor.Items[0];
        }

        private void cboCity_SelectedIndexChanged(object sender, EventArgs e)
        {
            City city = cboCity.SelectedItem as City;
            cboStreet.DisplayMember = "Description";
            // Typed text or no selection gives no City, which empties the street list.
            cboStreet.DataSource = (city == null) ? new List<Street>() : Street.getStreetsByCity(city.Id);
        }

        private void cboStreet_SelectedIndexChanged(object sender, EventArgs e)
        {
            Street street = cboStreet.SelectedItem as Street;
            // Typed text or an empty list selects no street, so the coordinate boxes keep their
            // values.
            if (street == null)
                return;

            txtXCoord.Text = street.XCoord.ToString();
            txtYCoord.Text = street.YCoord.ToString();
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            // Comparing this line with the one after the edit means values typed back unchanged
            // leave bModified false.
            string before = StreetData.FormatLine(streetData);

            SpeedType speedType = (SpeedType)cboSpeedType.SelectedItem;
            RoadType roadType = (RoadType)cboRoadType.SelectedItem;
            TreeFactor treeFactor = (TreeFactor)cboTreeFactor.SelectedItem;
            long intensity;
            // Parses in the current culture, as ToString filled the boxes; text such as 12.5 or a
            // blank gives 0, which fails Valid_Intensity.
            long.TryParse(txtIntensity.Text, out intensity);

            streetData.City = cboCity.Text.Trim();
            streetData.Street = cboStreet.Text.Trim();
            streetData.XCoord = ReadNumber(txtXCoord);
            streetData.YCoord = ReadNumber(txtYCoord);
            streetData.Intensity = intensity;
            streetData.Light = ReadNumber(txtLight);
            streetData.Medium = ReadNumber(txtMedium);
            streetData.Heavy = ReadNumber(txtHeavy);
            streetData.Autobus = ReadNumber(txtAutobus);
            // An entry with Code -1 is stored as an empty code, or 0 for the tree factor.
            streetData.speedType = (speedType.Code == -1) ? "" : speedType.Description;
            streetData.RoadType = (roadType.Code == -1) ? "" : roadType.CodeLetter;
            streetData.TreeFactor = (treeFactor.Code == -1) ? 0 : treeFactor.Actualvalue;
            streetData.DistanceToCenter = ReadNumber(txtDistanceToCenter);
            streetData.TrafficJams = ReadNumber(txtTrafficJams);

            bModified = StreetData.FormatLine(streetData) != before;
        }

        /// <summary>
        /// A value that does not parse gives 0, which validation then marks.
        /// </summary>
        private static double ReadNumber(TextBox txt)
        {
            double value;
            double.TryParse(txt.Text, out value);
            return value;
        }
    }
}
