using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace SELRETRO.CAR.Vlaanderen
{
    /// <summary>
    /// One street of a car file with its traffic, and a validity flag per field that ValidateInput
    /// sets and frmStreets colours by.
    /// </summary>
    public class StreetData
    {
        public long Id { get; set; }
        public string City { get; set; }
        public string Street { get; set; }
        public double XCoord { get; set; }
        public double YCoord { get; set; }
        /// <summary>
        /// Vehicles a day.
        /// </summary>
        public long Intensity { get; set; }
        /// <summary>
        /// Shares of the traffic; together they make 1.
        /// </summary>
        public double Light { get; set; }
        public double Medium { get; set; }
        public double Heavy { get; set; }
        public double Autobus { get; set; }
        /// <summary>
        /// A speed type's description, as ResultData matches it.
        /// </summary>
        public string speedType { get; set; }
        /// <summary>
        /// A road type's CODELETTER.
        /// </summary>
        public string RoadType { get; set; }
        /// <summary>
        /// A tree factor's ACTUALVALUE.
        /// </summary>
        public double TreeFactor { get; set; }
        public double DistanceToCenter { get; set; }
        /// <summary>
        /// Share of the traffic in congestion.
        /// </summary>
        public double TrafficJams { get; set; }

        public bool Valid_City { get; set; } = true;
        public bool Valid_Street { get; set; } = true;
        public bool Valid_XCoord { get; set; } = true;
        public bool Valid_YCoord { get; set; } = true;
        public bool Valid_Intensity { get; set; } = true;
        public bool Valid_Light { get; set; } = true;
        public bool Valid_Medium { get; set; } = true;
        public bool Valid_Heavy { get; set; } = true;
        public bool Valid_Autobus { get; set; } = true;
        public bool Valid_SpeedType { get; set; } = true;
        public bool Valid_RoadType { get; set; } = true;
        public bool Valid_TreeFactor { get; set; } = true;
        public bool Valid_D2C { get; set; } = true;
        public bool Valid_TJ { get; set; } = true;

        /// <summary>
        /// The 14 values of a car file line, tab-separated, numbers in the invariant culture.
        /// </summary>
        internal static string FormatLine(StreetData sd)
        {
            object[] values = { sd.City, sd.Street, sd.XCoord, sd.YCoord, sd.Intensity, sd.Light, sd.Medium, sd.Heavy, sd.Autobus,
                                sd.speedType, sd.RoadType, sd.TreeFactor, sd.DistanceToCenter, sd.TrafficJams };
            return string.Join("\t", values.Select(v => Convert.ToString(v, CultureInfo.InvariantCulture)));
        }

        /// <summary>
        /// Returns null when the file can't be read. The first line is the header; each other line
        /// that is not blank is a street, numbered from 1. A number that does not parse reads as 0.
        /// </summary>
        public static List<StreetData> ReadStreetDataFromTextFile(string fileName)
        {
            if (!File.Exists(fileName))
                return null;

            List<StreetData> list = new List<StreetData>();
            foreach (string line in File.ReadAllLines(fileName).Skip(1).Where(l => !string.IsNullOrWhiteSpace(l)))
            {
                string[] values = line.Split('\t');
                Func<int, string> text = i => i < values.Length ? values[i].Trim() : "";
                Func<int, double> number = i =>
                {
                    double d;
                    double.TryParse(text(i), NumberStyles.Float, CultureInfo.InvariantCulture, out d);
                    return d;
                };
                long intensity;
                long.TryParse(text(4), NumberStyles.Integer, CultureInfo.InvariantCulture, out intensity);
                list.Add(new StreetData
                {
                    Id = list.Count + 1,
                    City = text(0),
                    Street = text(1),
                    XCoord = number(2),
                    YCoord = number(3),
                    Intensity = intensity,
                    Light = number(5),
                    Medium = number(6),
                    Heavy = number(7),
                    Autobus = number(8),
                    speedType = text(9),
                    RoadType = text(10),
                    TreeFactor = number(11),
                    DistanceToCenter = number(12),
                    TrafficJams = number(13),
                });
            }
            return list;
        }

        /// <summary>
        /// Writes the header that frmStreets.initializeStreetData writes, then a line per street.
        /// </summary>
        public static void WriteStreetDataToTextFile(string fileName, List<StreetData> list)
        {
            StringBuilder text = new StringBuilder(Global.ResourceMgr.GetString("ProductTitle") + " " + Global.ResourceMgr.GetString("VersionNo") + " 3.0");
            foreach (StreetData sd in list ?? new List<StreetData>())
            {
                text.AppendLine();
                text.Append(FormatLine(sd));
            }
            File.WriteAllText(fileName, text.ToString());
        }

        /// <summary>
        /// Sets every row's Valid_ flags. Returns "" when all rows are valid, else the heading and a
        /// line per faulty street naming its faulty fields. The speed type, road type and tree factor
        /// must be among the database's code lists.
        /// </summary>
        public static string ValidateInput(List<StreetData> list, string heading)
        {
            if (list == null || list.Count <= 0)
                return "";

            List<string> speedTypes = CodeList.SpeedType.Get().Select(s => s.Description.ToUpper()).ToList();
            List<string> roadTypes = CodeList.RoadType.Get().Select(r => r.CodeLetter).ToList();
            List<double> treeFactors = CodeList.TreeFactor.Get().Select(t => t.Actualvalue).ToList();
            Func<double, bool> isShare = d => d >= 0 && d <= 1;

            StringBuilder errors = new StringBuilder();
            foreach (StreetData sd in list)
            {
                bool sharesAddUp = Math.Abs(sd.Light + sd.Medium + sd.Heavy + sd.Autobus - 1) < 1e-9;
                sd.Valid_City = !string.IsNullOrWhiteSpace(sd.City);
                sd.Valid_Street = !string.IsNullOrWhiteSpace(sd.Street);
                sd.Valid_XCoord = sd.XCoord > 0;
                sd.Valid_YCoord = sd.YCoord > 0;
                sd.Valid_Intensity = sd.Intensity > 0;
                sd.Valid_Light = isShare(sd.Light) && sharesAddUp;
                sd.Valid_Medium = isShare(sd.Medium) && sharesAddUp;
                sd.Valid_Heavy = isShare(sd.Heavy) && sharesAddUp;
                sd.Valid_Autobus = isShare(sd.Autobus) && sharesAddUp;
                sd.Valid_SpeedType = sd.speedType != null && speedTypes.Contains(sd.speedType.ToUpper());
                sd.Valid_RoadType = roadTypes.Contains(sd.RoadType);
                sd.Valid_TreeFactor = treeFactors.Contains(sd.TreeFactor);
                sd.Valid_D2C = sd.DistanceToCenter > 0;
                sd.Valid_TJ = isShare(sd.TrafficJams);

                Tuple<bool, string>[] fields = {
                    Tuple.Create(sd.Valid_City, "city"), Tuple.Create(sd.Valid_Street, "street"),
                    Tuple.Create(sd.Valid_XCoord, "X"), Tuple.Create(sd.Valid_YCoord, "Y"),
                    Tuple.Create(sd.Valid_Intensity, "intensity"), Tuple.Create(sd.Valid_Light, "light"),
                    Tuple.Create(sd.Valid_Medium, "medium"), Tuple.Create(sd.Valid_Heavy, "heavy"),
                    Tuple.Create(sd.Valid_Autobus, "autobus"), Tuple.Create(sd.Valid_SpeedType, "speed type"),
                    Tuple.Create(sd.Valid_RoadType, "road type"), Tuple.Create(sd.Valid_TreeFactor, "tree factor"),
                    Tuple.Create(sd.Valid_D2C, "distance to centre"), Tuple.Create(sd.Valid_TJ, "traffic jams") };
                string faulty = string.Join(", ", fields.Where(f => !f.Item1).Select(f => f.Item2));
                if (faulty.Length > 0)
                {
                    errors.AppendLine(string.Format("{0}. {1}, {2}: {3}", sd.Id, sd.Street, sd.City, faulty));
                }
            }
            return errors.Length == 0 ? "" : heading + Environment.NewLine + errors.ToString();
        }

        /// <summary>
        /// Copies of the rows, for Copy and Paste.
        /// </summary>
        public static List<StreetData> CloneList(List<StreetData> list)
        {
            return list.Select(sd => (StreetData)sd.MemberwiseClone()).ToList();
        }
    }
}
