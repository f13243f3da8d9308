/*
 * Reads the bounds of the grid table in one aggregate query: the lowest and highest cell indices,
 * and the lowest and highest X and Y coordinates. BackgroundConc and WindSpeed use these corners
 * to map a coordinate to a cell by linear interpolation, which assumes the indices grow evenly
 * with the coordinates.
 */
using System.Data.OleDb;

namespace SELRETRO.CAR.Vlaanderen
{
    public class GridExtent
    {
        /// <summary>
        /// XMin to YMax are coordinate bounds; nxMin to nyMax are the matching index bounds taken
        /// from tblGrid.IX and IY.
        /// </summary>
        public double XMin { get; set; }
        public double XMax { get; set; }
        public double YMin { get; set; }
        public double YMax { get; set; }
        public int nxMin { get; set; }
        public int nxMax { get; set; }
        public int nyMin { get; set; }
        public int nyMax { get; set; }

        public static GridExtent Get()
        {
            GridExtent gridExt = null;
            // An aggregate query always returns one row. On an empty tblGrid that row holds nulls,
            // and the default extent is returned.
            string strSQL = "SELECT Min(tblGrid.IX) AS MinIX, Max(tblGrid.IX) AS MaxIX, Min(tblGrid.IY) AS MinIY, Max(tblGrid.IY) AS MaxIY," +
                " Min(tblGrid.X) AS MinX, Max(tblGrid.X) AS MaxX, Min(tblGrid.Y) AS MinY, Max(tblGrid.Y) AS MaxY" +
                " FROM tblGrid";
            using (OleDbCommand cmd = new OleDbCommand(strSQL, Global.conn))
            {
                using (OleDbDataReader dr = cmd.ExecuteReader())
                {
                    if ((dr == null) || (!dr.HasRows)) return new GridExtent();
                    dr.Read();
                    // Only MinIX is checked for null; a null in another aggregate makes its Parse
                    // throw. The default extent returned here has every bound at zero.
                    if (dr.IsDBNull(0)) return new GridExtent();
                    gridExt = new GridExtent { XMin = double.Parse(dr["MinX"].ToString()), 
                                                XMax = double.Parse(dr["MaxX"].ToString()), 
                                                YMin = double.Parse(dr["MinY"].ToString()),
                                                YMax = double.Parse(dr["MaxY"].ToString()),
                                                nxMin = int.Parse(dr["MinIX"].ToString()),
                                                nxMax = int.Parse(dr["MaxIX"].ToString()),
                                                nyMin = int.Parse(dr["MinIY"].ToString()),
                                                nyMax = int.Parse(dr["MaxIY"].ToString())
                };
                    dr.Dispose();
                }
            }
            return gridExt;
        }
    }
}
