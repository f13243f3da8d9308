/*
 * Loads street records from the straat table of the Access database opened through
 * Global.GetorSetAccessDBConnection, either all of them or only those of one city. Both methods
 * return an empty list when no connection is available or the query returns no rows, and add one
 * Street for every row read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace SELRETRO.CAR.Vlaanderen
{
    public class Street
    {
        public Street()
        {
        }

        public long Id { get; set; }

        public string Description { get; set; }

        public double XCoord { get; set; }

        public double YCoord { get; set; }

        public long cityId { get; set; }


        public static List<Street> getAllStreets()
        {

            List<Street> list = new List<Street>();

            if (Global.GetorSetAccessDBConnection())
            {

                // Columns are read by name below, but the null check uses ordinal 0, which is the
                // ID column in this select.
                string sql = " select ID, STRAATNM, X, Y, GemID from straat";

                using (OleDbCommand cmd = new OleDbCommand(sql, Global.conn))
                using (OleDbDataReader sdr = cmd.ExecuteReader())

                    if (sdr != null && sdr.HasRows)
                    {
                        while (sdr.Read())
                        {
                            Street data = new Street();

                            // A row with a null ID is still added, keeping default values: Id 0,
                            // null Description and zero coordinates.
                            if (!sdr.IsDBNull(0))
                            {
                                data.Id = long.Parse(sdr["ID"].ToString());

                                data.Description = sdr["STRAATNM"].ToString();

                                data.XCoord = double.Parse(sdr["X"].ToString());

                                data.YCoord = double.Parse(sdr["Y"].ToString());

                                data.cityId = long.Parse(sdr["GemID"].ToString());
                            }
                            list.Add(data);
                        }
                    }
            }

            return list;
        }

        public static List<Street> getStreetsByCity(long cityID)
        {

            List<Street> list = new List<Street>();

            if (Global.GetorSetAccessDBConnection())
            {

                // OleDb binds ? placeholders by position, so the parameter name added below is not
                // matched against the SQL.
                string sql = " select ID, STRAATNM, X, Y, GemID from straat where GemID = ?";

                using (OleDbCommand cmd = new OleDbCommand(sql, Global.conn))
                {
                    // The city id is sent as a double parameter and compared with GemID, so only
                    // streets of that city are returned.
                    cmd.Parameters.Add("@GemID", OleDbType.Double).Value = cityID;

                    using (OleDbDataReader sdr = cmd.ExecuteReader())

                        if (sdr != null && sdr.HasRows)
                        {
                            while (sdr.Read())
                            {
                                Street data = new Street();

                                if (!sdr.IsDBNull(0))
                                {
                                    data.Id = long.Parse(sdr["ID"].ToString());

                                    data.Description = sdr["STRAATNM"].ToString();

                                    data.XCoord = double.Parse(sdr["X"].ToString());

                                    data.YCoord = double.Parse(sdr["Y"].ToString());

                                    data.cityId = long.Parse(sdr["GemID"].ToString());
                                }
                                list.Add(data);
                            }
                        }
                }
            }

            return list;
        }
    }
}
