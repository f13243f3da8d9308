/*
 * Reads every municipality id and name from the gem table, first opening the shared connection
 * through Global.GetorSetAccessDBConnection; if that fails, the list comes back empty.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;

namespace SELRETRO.CAR.Vlaanderen
{
    public class City
    {
        public long Id { get; set; }
        public string Description { get; set; }

        public static List<City> getAllCities()
        {
            List<City> cities = new List<City>();

            if (Global.GetorSetAccessDBConnection())
            {
                using (OleDbCommand cmd = new OleDbCommand(" select GEMID, GEMNM from gem", Global.conn))
                {
                    using (OleDbDataReader dr = cmd.ExecuteReader())
                    {
                        if ((dr != null) && (dr.HasRows))
                        {
                            while (dr.Read())
                            {
                                City City = new City();
                                // A null GEMID leaves the City with Id 0 and a null Description,
                                // but it is still added to the list.
                                if (!dr.IsDBNull(0))
                                {
                                    // GEMID must hold a whole number in long range, or long.Parse
                                    // throws.
                                    City.Id = long.Parse(dr["GEMID"].ToString());
                                    City.Description = dr["GEMNM"].ToString();
                                }
                                cities.Add(City);
                            }
                        }
                    }
                }
            }
            return cities;
        }
    }
}
