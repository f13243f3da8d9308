/*
 * Holds process-wide state: the single OleDb connection that every query uses, the database path,
 * the calculation year, the culture name and a resource manager created on first use.
 * GetorSetAccessDBConnection opens the Access database on demand, and GetDescriptionFieldName
 * turns the culture into a column name for queries.
 */
using System;
using System.Data.OleDb;

namespace SELRETRO.CAR.Vlaanderen
{
    public class Global
    {
        public static OleDbConnection DBConn = new OleDbConnection();
        static private System.Resources.ResourceManager resourceMgr;
        public static System.Resources.ResourceManager ResourceMgr
        {
            get
            {
                if (resourceMgr == null)
                {
                    resourceMgr = new System.Resources.ResourceManager(System.Reflection.Assembly.GetExecutingAssembly().GetName().Name + ".Properties.Resources", System.Reflection.Assembly.GetExecutingAssembly());
                }
                return resourceMgr;
            }
        }

        public static OleDbConnection conn 
        { 
            get 
            { 
                return DBConn; 
            } 
            set 
            {
                DBConn = value;
            } 
        }
        public static string CultureName { get; set; }
        internal static string databasePath { get; set; }
        internal static int CalcYear { get; set; }
        public static bool GetorSetAccessDBConnection()
        {
            bool returnValue = true;
            try
            {
                // A connection is built only when none exists or the current one is not open; an
                // open connection is reused. databasePath must therefore be set before the first
                // call.
                if ((Global.conn == null) || (Global.conn.State != System.Data.ConnectionState.Open))
                {
                    string access_PassWord = "<database-password>";
                    conn = new OleDbConnection();
                    conn.ConnectionString = "Provider=Microsoft.ACE.OLEDB.12.0;" + "Data source= " + databasePath + ";Jet OLEDB:Database Password=" + access_PassWord;
                    conn.Open();
                }
            }
            catch { returnValue = false; }
            // Any exception while opening is swallowed and reported only as false.
            return returnValue;    
        }

        public static string GetDescriptionFieldName()
        {
            string strDescChoice = "DESCRIPTION_E";
            // CultureName is compared in upper case, so nl-be and NL-BE both match. A null
            // CultureName throws here, and any other culture keeps the English column.
            switch (Global.CultureName.ToUpper())
            {
                case "NL-BE":
                    strDescChoice = "DESCRIPTION_DBE";
                    break;
                case "NL-NL":
                    strDescChoice = "DESCRIPTION_DNL";
                    break;
            }
            return strDescChoice;
        }
    }

}
