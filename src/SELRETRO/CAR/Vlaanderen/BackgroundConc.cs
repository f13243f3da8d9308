/*
 * Loads one year's background pollutant concentrations into memory and looks up the value for a
 * point. getBGConcList reads grid-cell rows on the shared Global.conn, which must already be open.
 * getBackgroundConc maps a coordinate to grid indices with a GridExtent and scans the list for
 * that cell, returning -1 when nothing is found.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;

namespace SELRETRO.CAR.Vlaanderen
{
    public class BackgroundConc
    {
        public int IX { get; set; }
        public int IY { get; set; }
        public string Pollutant { get; set; }
        public double Concentration { get; set; }

        /// <summary>
        /// Each row keeps its own Pollutant, so one cell may appear several times. A database null
        /// in a parsed column becomes an empty string and makes int.Parse or double.Parse throw.
        /// </summary>
        public static List<BackgroundConc> getBGConcList(int Year)
        {
            List<BackgroundConc> lstBGConc = new List<BackgroundConc>();

            string strSQL = "SELECT tblBackgroundConcentrations.Year, tblBackgroundConcentrations.IX as IX, tblBackgroundConcentrations.IY as IY," +
            " tblBackgroundConcentrations.Pollutant as Pollutant, tblBackgroundConcentrations.Concentration as Concentration" +
            " From tblBackgroundConcentrations" +
            " Where tblBackgroundConcentrations.year = ?";
            using (OleDbCommand cmd = new OleDbCommand(strSQL, Global.conn))
            {
                // OleDb binds parameters by position to the ? marker, not by name.
                cmd.Parameters.AddWithValue("@Year", Year);
                using (OleDbDataReader dr = cmd.ExecuteReader())
                {
                    if ((dr == null) || (!dr.HasRows)) return new List<BackgroundConc>();
                    while (dr.Read())
                    {
                        BackgroundConc BGConc = new BackgroundConc { IX = int.Parse(dr["IX"].ToString()), 
                                                                    IY = int.Parse(dr["IY"].ToString()),
                                                                    Pollutant = dr["Pollutant"].ToString(),
                                                                    Concentration = double.Parse(dr["Concentration"].ToString())};
                        lstBGConc.Add(BGConc);
                    }
                    dr.Dispose();
                }
            }
            return lstBGConc;
        }

        /// <summary>
        /// Maps the coordinate linearly onto the index range and rounds before adding nxMin, with
        /// Math.Round sending ties to the even value. Example: XMin 0, XMax 100, nxMin 1, nxMax 11
        /// and coord 37 give 0.37 × 10 = 3.7, which rounds to 4, plus 1 is index 5.
        /// </summary>
        private static int getNearestXCoord(double coord, int nxMin, int nxMax, double XMin, double XMax)
        {
            int IX = (int)Math.Round((coord - XMin) / (XMax - XMin) * (nxMax - nxMin), 0) + nxMin;
            return IX;
        }
        private static int getNearestYCoord(double coord, int nyMin, int nyMax, double YMin, double YMax)
        {
            int IY = (int)Math.Round((coord - YMin) / (YMax - YMin) * (nyMax - nyMin), 0) + nyMin;
            return IY;
        }

        public static double getBackgroundConc(List<BackgroundConc> BGList, double XCoord, double YCoord, GridExtent gridExt)
        {
            int iX = 0;
            int iY = 0;

            if ((BGList == null) || (BGList.Count <= 0)) return -1;

            if (gridExt == null) return -1;
            iX = getNearestXCoord(XCoord, gridExt.nxMin, gridExt.nxMax, gridExt.XMin, gridExt.XMax);
            iY = getNearestYCoord(YCoord, gridExt.nyMin, gridExt.nyMax, gridExt.YMin, gridExt.YMax);
            // Pollutant is not part of the match, so when the list holds several pollutants for
            // the cell, the first in list order is returned.
            BackgroundConc BGConc = BGList.Where(p => (p != null) && (p.IX == iX) && (p.IY == iY)).FirstOrDefault();
            if (BGConc == null) return -1;
            else return BGConc.Concentration;
        }


    }
}
