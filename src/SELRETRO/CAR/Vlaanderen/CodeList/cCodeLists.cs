/*
 * Loads lookup code lists from database tables named in application settings, reading them over
 * the shared OleDb connection Global.conn, which must already be open when any Get runs. Each
 * class maps the rows of one table to objects, leaves out rows whose key column is null through
 * the query's WHERE clause, and returns a new sorted list. A blank table setting returns an empty
 * list without sending a query. The RoadType, SpeedType and TreeFactor PopulateComboBox methods
 * put a placeholder with Code -1 ahead of those rows and bind the result to a WinForms combo box.
 * TreeFactor.Get switches the thread to en-US while it parses decimal values.
 */
using System;
using System.Linq;
using System.Data.OleDb;
using System.Collections.Generic;

namespace SELRETRO.CAR.Vlaanderen.CodeList
{
    /// <summary>
    /// Pairs a norm type code with its description. Unlike the other lists, Get orders these by
    /// numeric code rather than by text.
    /// </summary>
    internal class NormType
    {
        #region  properties
        /// <summary>
        /// Private auto-property used as the backing store. The object initializers in Get write it
        /// directly, while other code goes through Code.
        /// </summary>
        private long _code { get; set; }
        public long Code
        {
            get { return _code; }
            set { _code = value; }
        }
        private string _description { get; set; }
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
        #endregion
        //load all codes
        public static List<NormType> Get()
        {
            // A null or empty setting means the table is not configured, so the method returns an
            // empty list and sends no query.
            string tableName = Properties.Settings.Default.tableNormType;
            if (string.IsNullOrEmpty(tableName)) { return new List<NormType>(); }
            // mogelijks type laden
            List<NormType> rt = new List<NormType>();
            // Table names cannot be OleDb parameters, so the trimmed setting is formatted into the
            // SQL text; a setting of " NormTable " yields SELECT * FROM NormTable WHERE CODE IS
            // NOT NULL.
            using (OleDbCommand cmd = new OleDbCommand(string.Format("SELECT * FROM {0} WHERE CODE IS NOT NULL", tableName.Trim())
                    , Global.conn))
            {
                using (OleDbDataReader reader = cmd.ExecuteReader())
                {
                    if (reader == null && !reader.HasRows) { return new List<NormType>(); }
                    
                    // The description column name is resolved once per query, before the row loop,
                    // and reused for every row.
                    string description = Global.GetDescriptionFieldName();

                    while (reader.Read())
                    {
                        // The code comes from the first column by position and is parsed from its
                        // text. A value such as "12" becomes 12, while "12.5" throws
                        // FormatException and ends the load.
                        NormType rs = new NormType
                        {
                            _code = long.Parse(reader[0].ToString()),
                            _description = (reader[1] == null) ? "" : reader[description].ToString(),
                        };
                        rt.Add(rs);
                    }
                    
                }
            }
            // Codes 12, 3 and 7 come back in the order 3, 7, 12; OrderBy is stable, so equal codes
            // keep the reader's order.
            return rt.OrderBy(s => s.Code).ToList();
        }
    }
    // pollutant classes
    public class Pollutant
    {
        #region  properties
        /// <summary>
        /// Backing store that Get fills from the first column of the pollutant table.
        /// </summary>
        private long _code { get; set; }
        public long Code
        {
            get { return _code; }
            set { _code = value; }
        }
        private string _description { get; set; }
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
        /// <summary>
        /// Integer read from the third column; Get stores 0 when that column is DBNull.
        /// </summary>
        private int _emissionCalc { get; set; }
        public int EmissionCalc
        {
            get { return _emissionCalc; }
            set { _emissionCalc = value; }
        }
        #endregion
        //load available parameters
        public static List<Pollutant> Get()
        {
            string tableName = Properties.Settings.Default.tablePollutant;
            // An unconfigured table gives an empty list without a query.
            if (string.IsNullOrEmpty(tableName)) { return new List<Pollutant>(); }
            // mogelijks type laden
            List<Pollutant> rtype = new List<Pollutant>();
            // Here rows are filtered on PollutantID being non-null rather than on CODE.
            using (OleDbCommand cmd = new OleDbCommand(string.Format("SELECT * FROM {0} WHERE PollutantID IS NOT NULL", tableName.Trim()), Global.conn))
            {
                using (OleDbDataReader reader = cmd.ExecuteReader())
                {
                    if (reader == null && !reader.HasRows) { return new List<Pollutant>(); }
                    
                    string description = Global.GetDescriptionFieldName();

                    while (reader.Read())
                    {
                        // Columns are taken by position, so the table's column order matters under
                        // SELECT *. Column 0 is the code, 1 the description and 2 the emission
                        // value, where DBNull gives 0 and text such as "1" parses to 1.
                        Pollutant rs = new Pollutant
                        {
                            _code = long.Parse(reader[0].ToString()),
                            _description = (reader[1] == null) ? "" : reader[1].ToString(),
                            _emissionCalc = (reader[2] is DBNull) ? 0 : int.Parse(reader[2].ToString()),
                        };
                        rtype.Add(rs);
                    }
                    
                }
            }
            // The list is sorted by description with the default culture-sensitive string
            // comparer, so it reads alphabetically rather than by code.
            return rtype.OrderBy(s => s.Description).ToList();
        }
    }
    // roadtype class
    internal class RoadType
    {
        #region  properties
        /// <summary>
        /// Backing store that Get sets from the CODE column and PopulateComboBox sets to -1 for the
        /// placeholder.
        /// </summary>
        private long _code { get; set; }
        public long Code
        {
            get { return _code; }
            set { _code = value; }
        }
        private string _codeLetter { get; set; }
        public string CodeLetter
        {
            get { return _codeLetter; }
            set { _codeLetter = value; }
        }
        private string _description { get; set; }
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
        /// <summary>
        /// Status is 1 whenever the STATUS column is DBNull, so a row without a status looks the
        /// same as one whose status is 1.
        /// </summary>
        private int _status { get; set; }
        public int Status
        {
            get { return _status; }
            set { _status = value; }
        }
        #endregion
        //load available roadtypes
        internal static List<RoadType> Get()
        {
            // A blank setting gives an empty list, and PopulateComboBox then shows only the
            // placeholder.
            string tableName = Properties.Settings.Default.tableRoadType;
            if (string.IsNullOrEmpty(tableName)) { return new List<RoadType>(); }
            // mogelijks type laden
            List<RoadType> rtype = new List<RoadType>();
            using (OleDbCommand cmd = new OleDbCommand(string.Format("SELECT * FROM {0} WHERE CODE IS NOT NULL", tableName.Trim())
                    , Global.conn))
            {
                using (OleDbDataReader reader = cmd.ExecuteReader())
                {
                    if (reader == null && !reader.HasRows) { return new List<RoadType>(); }

                    string description = Global.GetDescriptionFieldName();

                    while (reader.Read())
                    {
                        // Columns are read by name here, so their order in the table does not
                        // matter. A DBNull STATUS is replaced with the text "1" before int.Parse.
                        RoadType rs = new RoadType
                        {
                            _code = long.Parse(reader["CODE"].ToString()),
                            _codeLetter = (reader["CODELETTER"] == null) ? "" : reader["CODELETTER"].ToString(),
                            _description = (reader[description] == null) ? "" : reader[description].ToString(),
                            _status = int.Parse((reader["STATUS"] is DBNull) ? "1" : reader["STATUS"].ToString()),
                        };
                        rtype.Add(rs);
                    }
                    reader.Dispose();
                }
            }
            // Sorted by description text; the placeholder that PopulateComboBox adds is not part
            // of this sort.
            return rtype.OrderBy(s => s.Description).ToList();
        }
        // load data in combobox
        public static void PopulateComboBox(ref System.Windows.Forms.ComboBox cbo)
        {
            // Clearing DataSource first detaches the old list before the new one is built and
            // bound.
            cbo.DataSource = null;
            // The placeholder is added before Get's rows, and Get sorts only its own list, so the
            // placeholder always stays first. Its text comes from the SelectCombo resource, and
            // Code -1 marks that nothing is chosen.
            List<RoadType> lst = new List<RoadType>
            {
                new RoadType { Code = -1, CodeLetter = Global.ResourceMgr.GetString("SelectCombo"), Description = Global.ResourceMgr.GetString("SelectCombo") },
            };
            lst.AddRange(Get());
            cbo.DataSource = lst;
            // With DisplayMember set to Description and ValueMember set to Code, the box shows
            // descriptions and SelectedValue yields the long code, which is -1 for the
            // placeholder.
            cbo.DisplayMember = "Description";
            cbo.ValueMember = "Code";
        }
    }
    // speedtype classes
    internal class SpeedType
    {
        #region  properties
        /// <summary>
        /// Backing stores filled by Get; unlike RoadType, SpeedType carries no status.
        /// </summary>
        private long _code { get; set; }
        public long Code
        {
            get { return _code; }
            set { _code = value; }
        }
        private string _codeLetter { get; set; }
        public string CodeLetter
        {
            get { return _codeLetter; }
            set { _codeLetter = value; }
        }
        private string _description { get; set; }
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
        #endregion
        // load available speedtypes
        internal static List<SpeedType> Get()
        {
            // Same empty-setting rule and CODE filter as RoadType.Get.
            string tableName = Properties.Settings.Default.tableSpeedType;
            if (string.IsNullOrEmpty(tableName)) { return new List<SpeedType>(); }
            // mogelijks type laden
            List<SpeedType> rtype = new List<SpeedType>();
            using (OleDbCommand cmd = new OleDbCommand(string.Format("SELECT * FROM {0} WHERE CODE IS NOT NULL", tableName.Trim())
                    , Global.conn))
            {
                using (OleDbDataReader reader = cmd.ExecuteReader())
                {
                    if (reader == null && !reader.HasRows) { return new List<SpeedType>(); }

                    string description = Global.GetDescriptionFieldName();

                    while (reader.Read())
                    {
                        // Mapped by column name. The query excludes null codes, so long.Parse
                        // fails only on non-integer text in CODE.
                        SpeedType rs = new SpeedType
                        {
                            _code = long.Parse(reader["CODE"].ToString()),
                            _codeLetter = (reader["CODELETTER"] == null) ? "" : reader["CODELETTER"].ToString(),
                            _description = (reader[description] == null) ? "" : reader[description].ToString(),
                        };
                        rtype.Add(rs);
                    }
                    reader.Dispose();
                }
            }
            // Sorted by description text, ahead of any placeholder being added.
            return rtype.OrderBy(s => s.Description).ToList();
        }
        /// <summary>
        /// Binds the placeholder (Code -1, SelectCombo text) followed by the sorted speed types,
        /// with the same display and value members as RoadType.PopulateComboBox.
        /// </summary>
        public static void PopulateComboBox(ref System.Windows.Forms.ComboBox cbo)
        {
            cbo.DataSource = null;
            List<SpeedType> lst = new List<SpeedType>
            {
                new SpeedType { Code = -1, CodeLetter = Global.ResourceMgr.GetString("SelectCombo"), Description = Global.ResourceMgr.GetString("SelectCombo") },
            };
            lst.AddRange(Get());
            cbo.DataSource = lst;
            cbo.DisplayMember = "Description";
            cbo.ValueMember = "Code";
        }
    }
    // treefactor classes
    internal class TreeFactor
    {
        #region  properties
        private long _code { get; set; }
        public long Code
        {
            get { return _code; }
            set { _code = value; }
        }
        private string _codeLetter { get; set; }
        public string CodeLetter
        {
            get { return _codeLetter; }
            set { _codeLetter = value; }
        }
        private string _description { get; set; }
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
        /// <summary>
        /// Numeric factor parsed from the ACTUALVALUE column; it is 0 when that value is empty or
        /// not a number.
        /// </summary>
        private double _actualvalue { get; set; }
        public double Actualvalue
        {
            get { return _actualvalue; }
            set { _actualvalue = value; }
        }
        #endregion
        // load available treefactors
        internal static List<TreeFactor> Get()
        {
            // Both current cultures are saved so that the finally block can restore them,
            // whichever way Get exits.
            var uiCulture = System.Threading.Thread.CurrentThread.CurrentUICulture;
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            try
            {
                // set number formatting en-US
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en-US");
                // With en-US as the current culture, double.TryParse reads a period as the decimal
                // point, so "0.75" becomes 0.75. Under a culture that uses a comma for decimals
                // and a period for grouping, the same text would come out as 75.
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
                string tableName = Properties.Settings.Default.tableTreeFactor;
                // This early return still passes through finally, so the cultures are restored.
                if (string.IsNullOrEmpty(tableName)) { return new List<TreeFactor>(); }
                // mogelijks type laden
                List<TreeFactor> rtype = new List<TreeFactor>();
                using (OleDbCommand cmd = new OleDbCommand(string.Format("SELECT * FROM {0} WHERE CODE IS NOT NULL", tableName.Trim())
                        , Global.conn))
                {
                    using (OleDbDataReader reader = cmd.ExecuteReader())
                    {
                        if (reader == null && !reader.HasRows) { return new List<TreeFactor>(); }

                        string description = Global.GetDescriptionFieldName();

                        while (reader.Read())
                        {
                            // The description text is read once here and reused in the
                            // initializer.
                            string desc = reader[description].ToString();

                            // TryParse always assigns its out argument, so an empty or non-numeric
                            // ACTUALVALUE leaves 0 here rather than -1. For example, "1.5" gives
                            // 1.5.
                            double actualValue = -1;
                            double.TryParse((reader["ACTUALVALUE"] == null) ? "" : reader["ACTUALVALUE"].ToString(), out actualValue);

                            TreeFactor rs = new TreeFactor
                            {
                                _code = long.Parse(reader["CODE"].ToString()),
                                _codeLetter = (reader["CODELETTER"] == null) ? "" : reader["CODELETTER"].ToString(),
                                _description = (reader[description] == null) ? "" : desc,
                                _actualvalue = actualValue
                            };
                            rtype.Add(rs);
                        }
                        reader.Dispose();
                    }
                }
                // Sorting runs while en-US is still current, so descriptions compare under en-US
                // rules. The finally block then restores the caller's cultures before the list is
                // returned.
                return rtype.OrderBy(s => s.Description).ToList();
            }
            catch (Exception ex) { throw ex; }
            finally
            {
                //reset dec form
                System.Threading.Thread.CurrentThread.CurrentUICulture = uiCulture;
                // This restore runs after the normal return, after the early return and when an
                // exception propagates.
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }
        }
        /// <summary>
        /// Get returns before the list is bound, so the combo box is filled with the caller's
        /// cultures already back in place. The placeholder and binding rules match
        /// RoadType.PopulateComboBox.
        /// </summary>
        public static void PopulateComboBox(ref System.Windows.Forms.ComboBox cbo)
        {
            cbo.DataSource = null;
            List<TreeFactor> lst = new List<TreeFactor>
            {
                new TreeFactor { Code = -1, CodeLetter = Global.ResourceMgr.GetString("SelectCombo"), Description = Global.ResourceMgr.GetString("SelectCombo") },
            };
            lst.AddRange(Get());
            cbo.DataSource = lst;
            cbo.DisplayMember = "Description";
            cbo.ValueMember = "Code";
        }
    }
}
