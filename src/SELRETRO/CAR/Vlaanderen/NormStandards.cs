/*
 * Loads every limit value stored in CVS_STANDARD, each joined to its norm type, pollutant and
 * year, in ID order. The norm type description comes from one of three language columns, which
 * Global.GetDescriptionFieldName picks once per call from the culture. Each row becomes a
 * NormStandards object.
 */
using System.Collections.Generic;
using System.Data.OleDb;


namespace SELRETRO.CAR.Vlaanderen
{
    class NormStandards
    {
        public long Id { get; set; }
        public long NormType_ref { get; set; }
        public string NormType_Description { get; set; }
        public long Pollutant_ref { get; set; }
        public string Pollutant { get; set; }
        public int Year_ref { get; set; }
        public double Limit { get; set; }

        public static List<NormStandards> getStandardLimitList()
        {
            List<NormStandards> lstNormStandardsParam = new List<NormStandards>();

            // The inner joins drop any standard whose norm type, pollutant or year has no match in
            // CVS_NORMTYPE, tblPollutants or tblYears. EmissionCalc is selected but not read.
            string strSQL = "SELECT CVS_STANDARD.ID as ID, CVS_NORMTYPE.Code as NORMCODE, CVS_NORMTYPE.DESCRIPTION_E as DESCRIPTION_E," +
                 " CVS_NORMTYPE.DESCRIPTION_DNL as DESCRIPTION_DNL, CVS_NORMTYPE.DESCRIPTION_DBE as DESCRIPTION_DBE," +
                 " tblPollutants.PollutantID as PollutantID, tblPollutants.Pollutant as Pollutant, tblPollutants.EmissionCalc as EmissionCalc," +
                 " tblYears.Year as YEAR_REF, CVS_STANDARD.StandardValue as StandardValue" +
                 " FROM tblYears INNER JOIN (tblPollutants INNER JOIN (CVS_NORMTYPE INNER JOIN CVS_STANDARD ON CVS_NORMTYPE.Code = CVS_STANDARD.NormType_ref)" +
                 " ON tblPollutants.PollutantID = CVS_STANDARD.Pollutant_ref) ON tblYears.Year = CVS_STANDARD.Year_ref" +
                 " ORDER BY ID";

            // The returned name is always one of the three description aliases in the query, so
            // dr[strDescChoice] finds a column.
            string strDescChoice = Global.GetDescriptionFieldName();

            // Global.conn must already be open.
            using (OleDbCommand cmd = new OleDbCommand(strSQL, Global.conn))
            {
                using (OleDbDataReader dr = cmd.ExecuteReader())
                {
                    if ((dr == null) || (!dr.HasRows)) return new List<NormStandards>();
                    while (dr.Read())
                    {
                        // NormType_ref is parsed from CVS_NORMTYPE.Code, so codes must be whole
                        // numbers; a null in any parsed column throws.
                        NormStandards normStandards = new NormStandards { Id = long.Parse(dr["ID"].ToString()), 
                                                                        NormType_ref = long.Parse(dr["NORMCODE"].ToString()),
                                                                        NormType_Description = dr[strDescChoice].ToString(), 
                                                                        Pollutant_ref = long.Parse(dr["PollutantID"].ToString()),
                                                                        Pollutant = dr["Pollutant"].ToString(),
                                                                        Year_ref = int.Parse(dr["YEAR_REF"].ToString()),
                                                                        Limit = double.Parse(dr["StandardValue"].ToString())};
                        lstNormStandardsParam.Add(normStandards);
                    }
                    dr.Dispose();
                }
            }
            return lstNormStandardsParam;
         }
    }
}
