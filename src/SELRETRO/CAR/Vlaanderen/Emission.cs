/*
 * Reads one year's emission factors, one Emission for each combination of vehicle class and speed
 * regime. The query joins Emissiefactoren to SnelheidsRegimes, groups by year, class, regime and
 * regime name, sums each pollutant factor within the group and keeps only the requested year. Each
 * result row is then parsed into an Emission object.
 */
using System.Collections.Generic;
using System.Data.OleDb;

namespace SELRETRO.CAR.Vlaanderen
{
    public class Emission
    {
        public string VehicleClass { get; set; }
        public string speedCode { get; set; }
        public double EF_NOX { get; set; }
        public double EF_NO2 { get; set; }
        public double EF_PM10 { get; set; }
        public double EF_PM25 { get; set; }
        public double EF_EC { get; set; }
        public int Year { get; set; }
        public static List<Emission> getEmissionList(int Year)
        {
            List<Emission> lstEmission = new List<Emission>();
            // Rows that share year, class and regime are added together: two rows with EF_NOx 0.3
            // and 0.2 give EF_NOX 0.5. The inner join drops factors whose regime has no
            // SnelheidsRegimes entry, and SnelheidsRegimeNaam is selected but not read.
            string strSQL = "SELECT Emissiefactoren.Jaar as Jaar, Emissiefactoren.VoertuigKlasse as VoertuigKlasse, Emissiefactoren.SnelheidsRegime as SnelheidsRegime," +
                " SnelheidsRegimes.SnelheidsRegimeNaam, Sum(Emissiefactoren!EF_NOx) AS EF_NOX_w," +
                " Sum(Emissiefactoren!EF_NO2) AS EF_NO2_w," +
                " Sum(Emissiefactoren!EF_PM10) AS EF_PM10_w," +
                " Sum(Emissiefactoren!EF_PM25) AS EF_PM25_w," +
                " Sum(Emissiefactoren!EF_EC) AS EF_EC_w" +
                " FROM Emissiefactoren INNER JOIN SnelheidsRegimes ON SnelheidsRegimes.SnelheidsRegime = Emissiefactoren.SnelheidsRegime" +
                " GROUP BY Emissiefactoren.Jaar, Emissiefactoren.VoertuigKlasse, Emissiefactoren.SnelheidsRegime, SnelheidsRegimes.SnelheidsRegimeNaam" +
                " HAVING (((Emissiefactoren.Jaar)=?))";
            // Global.conn is used as it is, so it must be open before the call.
            using (OleDbCommand cmd = new OleDbCommand(strSQL, Global.conn))
            {
                cmd.Parameters.AddWithValue("@Jaar", Year);
                using (OleDbDataReader dr = cmd.ExecuteReader())
                {
                    if ((dr == null) || (!dr.HasRows)) return new List<Emission>();
                    while (dr.Read())
                    {
                        // Columns are read by their aliases; a null sum becomes an empty string,
                        // and double.Parse throws on it.
                        Emission emLine = new Emission { VehicleClass = dr["VoertuigKlasse"].ToString(),
                                                           speedCode = dr["SnelheidsRegime"].ToString(),
                                                           EF_NOX = double.Parse(dr["EF_NOX_w"].ToString()),
                                                           EF_PM10 = double.Parse(dr["EF_PM10_w"].ToString()),
                                                           EF_NO2 = double.Parse(dr["EF_NO2_w"].ToString()),
                                                           EF_PM25 = double.Parse(dr["EF_PM25_w"].ToString()),
                                                           EF_EC = double.Parse(dr["EF_EC_w"].ToString()),
                                                           Year = int.Parse(dr["Jaar"].ToString())};
                        lstEmission.Add(emLine);
                    }
                    dr.Dispose();
                }
            }
            return lstEmission;
        }


    }
}
