/*
 * Loads one year's wind speeds on the grid and looks up the value for a point. getWindspeedList
 * joins tblMeteo to tblGrid on IX and IY, so each row also carries the cell's coordinates.
 * getWindSpeed maps a coordinate to the nearest cell with a GridExtent and searches the list,
 * returning -1 when no usable value is found.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;

namespace SELRETRO.CAR.Vlaanderen
{
    class WindSpeed
    {
        public int IX { get; set; }
        public int IY { get; set; }
        public double XCOORD { get; set; }
        public double YCOORD { get; set; }
        public double Windspeed { get; set; }
        public int Year { get; set; }
        /// <summary>
        /// Returns the rows of tblMeteo for the given year, each carrying its own Year.
        /// </summary>
        public static List<WindSpeed> getWindspeedList(int Year)
        {
            List<WindSpeed> lstWinds = new List<WindSpeed>();
            // The comma join with the IX and IY conditions keeps only meteo rows that have a grid
            // cell; the year is bound by position to the ? marker.
            string strSQL = "SELECT tblMeteo.IX as IX,  tblMeteo.IY as IY,  tblGrid.X as XCOORD, tblGrid.Y as YCOORD, tblMeteo.Windspeed as Windspeed, tblMeteo.Year as Yr" +
            " FROM tblMeteo, tblGrid" +
            " WHERE tblMeteo.IX = tblGrid.IX" +
            " AND tblMeteo.IY = tblGrid.IY" +
            " AND tblMeteo.Year = ?";
            using (OleDbCommand cmd = new OleDbCommand(strSQL, Global.conn))
            {
                cmd.Parameters.AddWithValue("@Year", Year);
                using (OleDbDataReader dr = cmd.ExecuteReader())
                {
                    if ((dr == null) || (!dr.HasRows)) return new List<WindSpeed>();
                    while (dr.Read())
                    {
                        WindSpeed WS = new WindSpeed { IX = int.Parse(dr["IX"].ToString()), 
                                                       IY = int.Parse(dr["IY"].ToString()), 
                                                       XCOORD = double.Parse(dr["XCOORD"].ToString()), 
                                                       YCOORD = double.Parse(dr["YCOORD"].ToString()), 
                                                       Windspeed = double.Parse(dr["Windspeed"].ToString()) ,
                                                       Year = int.Parse(dr["Yr"].ToString())};
                        lstWinds.Add(WS);
                    }
                }
            }
            return lstWinds;
        }

        /// <summary>
        /// Unlike BackgroundConc, nxMin is added before rounding, so ties are broken on the shifted
        /// value. A raw position of 2.5 with nxMin 1 rounds 3.5 to 4, where rounding first would
        /// give 2 + 1 = 3.
        /// </summary>
        private static int getNearestXCoord(double coord, int nxMin, int nxMax, double XMin, double XMax)
        {
            int IX = (int)Math.Round((coord - XMin) / (XMax - XMin) * (nxMax - nxMin) + nxMin, 0);
            return IX;
        }
        private static int getNearestYCoord(double coord, int nyMin, int nyMax, double YMin, double YMax)
        {
            int IY = (int)Math.Round((coord - YMin) / (YMax - YMin) * (nyMax - nyMin) + nyMin, 0);
            return IY;
        }

        public static double getWindSpeed(List<WindSpeed> WSList, double XCoord, double YCoord, GridExtent gridExt)
        {
            int iX = 0;
            int iY = 0;
            double dspeed = -1;

            // WSList is not checked, so a null list throws in Where; an empty list simply finds no
            // cell.
            if (gridExt == null) return dspeed;
            iX = getNearestXCoord(XCoord, gridExt.nxMin, gridExt.nxMax, gridExt.XMin, gridExt.XMax);
            iY = getNearestYCoord(YCoord, gridExt.nyMin, gridExt.nyMax, gridExt.YMin, gridExt.YMax);
            WindSpeed WS = WSList.Where(p => (p != null) && (p.IX == iX) && (p.IY == iY)).FirstOrDefault();
            if (WS == null) return dspeed;
            else
            {
                // A negative stored speed is treated as missing and yields -1. NaN fails the < 0
                // test and is returned as it is.
                if (!(WS.Windspeed < 0)) return WS.Windspeed;
                else return dspeed;
            }
        }
    }
}
