/*
 * Computes per-street concentration values for NO2, PM10, PM2.5 and EC for one year by combining
 * traffic emissions with gridded wind speed and background concentrations. getEmissionResult loads
 * the reference lists into static fields and returns null as soon as one is missing. It then runs
 * Calculate for each street and each pollutant flagged for emission calculation. Calculate passes
 * the work to one CalcAvg method, which scales the per-vehicle-class emission factors, turns them
 * into an emission with fnEmission, and then into a concentration with the dilution factor and
 * fnCjm. The helpers read the static state that getEmissionResult sets, so they only give
 * meaningful results after it has loaded that state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;


namespace SELRETRO.CAR.Vlaanderen
{
    class ResultData
    {
        /// <summary>
        /// Shared lookup data loaded by getEmissionResult and read by every Calculate helper; it
        /// persists between runs and is replaced on the next call.
        /// </summary>
        static List<WindSpeed> windSpeedList;
        static List<BackgroundConc> bgConcList;
        static List<Emission> emissionList;
        static GridExtent grdExt;
        static List<CodeList.Pollutant> pollutantList;
        static List<CodeList.SpeedType> speedTypeList;

        /// <summary>
        /// Per-vehicle-class multipliers copied from the getEmissionResult arguments; every
        /// emission factor looked up in the CalcAvg methods is multiplied by the matching one
        /// (passenger, medium, heavy, bus).
        /// </summary>
        public static double Em_PFactor;
        public static double Em_MFactor;
        public static double Em_HFactor;
        public static double Em_ABFactor;

        /// <summary>
        /// Constant added to the denominator of the ozone term in CalcAvg_NO2; the larger it is,
        /// the more slowly that term approaches its ceiling.
        /// </summary>
        const int kno = 100;

        #region Variable
        public long Id { get; set; }

        public string City { get; set; }

        public string Street { get; set; }

        /// <summary>
        /// All concentration outputs are rounded to one decimal in Calculate; a pollutant that was
        /// not calculated keeps the default 0.
        /// </summary>
        public decimal NO2_AVG { get; set; }

        /// <summary>
        /// A background lookup that failed is stored here as -1.0.
        /// </summary>
        public decimal NO2_BKG { get; set; }

        /// <summary>
        /// Count from 0 to 19 produced by calc_ONO2 against a top value of 200, not a
        /// concentration.
        /// </summary>
        public decimal NO2_LIM { get; set; }

        public decimal PM10_AVG { get; set; }

        public decimal PM10_BKG { get; set; }

        /// <summary>
        /// Whole number from fnOpm10TC, derived from the PM10 average.
        /// </summary>
        public decimal PM10_LIM { get; set; }

        public decimal PM25_AVG { get; set; }

        public decimal PM25_BKG { get; set; }

        public decimal EC_AVG { get; set; }

        public decimal EC_BKG { get; set; }

        /// <summary>
        /// Copied unchanged from the street so results can be mapped back to a location.
        /// </summary>
        public double XCOORD { get; set; }


        public double YCOORD { get; set; }
        #endregion
        /// <summary>
        /// Returns null after showing a warning when the pollutant, emission, wind speed,
        /// background or speed type data is empty; a null grid extent returns null without a
        /// message. Streets whose speed type matches no description are left out of the list.
        /// </summary>
        public static List<ResultData> getEmissionResult(List<StreetData> streetDataList, int year
            , double PFactor, double MFactor, double HFactor, double ABFactor)
        {
            // Incremented for every street before the speed type check, so ids of skipped streets
            // leave gaps; for example, if the second of three streets is skipped, the result ids
            // are 1 and 3.
            int intId = 1;
                        
            // These must be set before any Calculate call because the helpers read them as static
            // fields.
            Em_PFactor = PFactor;
            Em_MFactor = MFactor;
            Em_HFactor = HFactor;
            Em_ABFactor = ABFactor;

            List<ResultData> resultlist = new List<ResultData>();

            pollutantList = CodeList.Pollutant.Get();           

            if (pollutantList == null || pollutantList.Count <= 0)
            {
                MessageBox.Show(Global.ResourceMgr.GetString("EmptyPollutantList"), Global.ResourceMgr.GetString("ProductTitle"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return null;
            }

            // Only pollutants with EmissionCalc equal to 1 are calculated; if the list holds
            // pollutants but none are flagged, the same empty-list warning is shown.
            List<CodeList.Pollutant> tmppollutantList = pollutantList.Where(p => p != null && p.EmissionCalc == 1).ToList();

            if (tmppollutantList == null || tmppollutantList.Count <= 0)
            {
                MessageBox.Show(Global.ResourceMgr.GetString("EmptyPollutantList"), Global.ResourceMgr.GetString("ProductTitle"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return null;
            }

            grdExt = GridExtent.Get();

            if (grdExt == null)
            {
                return null;
            }

            // Emission, wind speed and background lists are all selected by the same year.
            emissionList = Emission.getEmissionList(year);

            if (emissionList == null || emissionList.Count <= 0)
            {
                MessageBox.Show(Global.ResourceMgr.GetString("EmptyEmissionList"), Global.ResourceMgr.GetString("ProductTitle"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return null;
            }

            windSpeedList = WindSpeed.getWindspeedList(year);

            if (windSpeedList == null || windSpeedList.Count <= 0)
            {
                MessageBox.Show(Global.ResourceMgr.GetString("EmptyWindSpeedList"), Global.ResourceMgr.GetString("ProductTitle"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return null;
            }


            bgConcList = BackgroundConc.getBGConcList(year);

            if (bgConcList == null || bgConcList.Count <= 0)
            {
                MessageBox.Show(Global.ResourceMgr.GetString("EmptyBackgroundConcList"), Global.ResourceMgr.GetString("ProductTitle"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return null;
            }


            speedTypeList = CodeList.SpeedType.Get();

            if (speedTypeList == null || speedTypeList.Count <= 0)
            {
                MessageBox.Show(Global.ResourceMgr.GetString("EmptySpeedTypeList"), Global.ResourceMgr.GetString("ProductTitle"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return null;
            }

            foreach (StreetData std in streetDataList)
            {

                ResultData result = new ResultData();

                result.Id = intId++;

                result.City = std.City;
                result.Street = std.Street;
                result.XCOORD = std.XCoord;
                result.YCOORD = std.YCoord;

                // A negative lookup result is normalised to -1, which Calculate treats like zero
                // wind and so drops the street contribution.
                double windSpeed = WindSpeed.getWindSpeed(windSpeedList, std.XCoord, std.YCoord, grdExt);

                if (windSpeed < 0)
                {
                    windSpeed = -1;
                }

                string speedcode = "";

                CodeList.SpeedType speedTypeData = null;                

                // Compared case-insensitively against the street's speed type text; the first
                // match supplies the code letter used to select emission factors.
                speedTypeData = speedTypeList.Where(p => p != null && p.Description.ToUpper() == std.speedType.ToUpper()).FirstOrDefault();

                if (speedTypeData != null)
                {
                    speedcode = speedTypeData.CodeLetter;

                    foreach (CodeList.Pollutant poll in tmppollutantList)
                    {
                        double dbgConc = 0;

                        // Background rows are matched to the pollutant by description,
                        // case-insensitively; no match, or a negative interpolated value, becomes
                        // -1 and is passed on as the background.
                        List<BackgroundConc> bgconcs = bgConcList.Where(p => p != null && p.Pollutant.ToUpper() == poll.Description.ToUpper()).ToList();

                        if (bgconcs == null || bgconcs.Count <= 0)
                        {
                            dbgConc = -1;
                        }
                        else
                        {
                            dbgConc = BackgroundConc.getBackgroundConc(bgconcs, std.XCoord, std.YCoord, grdExt);

                            if (dbgConc < 0)
                            {
                                dbgConc = -1;
                            }
                        }

                        // Each call fills only the fields of its own pollutant in the same result
                        // object, so one ResultData accumulates all pollutants of the street.
                        Calculate(std, poll.Description, result, year, windSpeed, dbgConc, speedcode);

                    }

                    // Added only when a speed type matched, even if no pollutant name matched a
                    // case in Calculate.
                    resultlist.Add(result);
                }
            }

            return resultlist;
        }

        /// <summary>
        /// Pollutant names other than NO2, PM10, PM25 and EC match no case and leave the result
        /// unchanged.
        /// </summary>
        static void Calculate(StreetData strdata, string pollutant, ResultData resultdata, int year, double wSpeed, double bgConc, string speedcode)
        {
            double dAvg_NO2 = 0;
            double dAvg_PM10 = 0;
            double dAvg_PM25 = 0;
            double dAvg_EC = 0;

            double dFregio = 0;

            // Zero wind speed, or the sentinel -1 of a failed lookup, leaves the regional factor at
            // 0, which removes the street contribution. Example: 4 m/s gives 5/4 = 1.25.
            if (wSpeed > 0)
            {
                dFregio = 5 / wSpeed;
            }

            // The name is upper-cased, so lowercase pollutant descriptions still match these
            // cases.
            switch (pollutant.ToUpper())
            {
                case "NO2":
                    {
                        dAvg_NO2 = CalcAvg_NO2(strdata, speedcode, bgConc, dFregio);

                        resultdata.NO2_AVG = decimal.Round((decimal)dAvg_NO2, 1);
                        resultdata.NO2_BKG = decimal.Round((decimal)bgConc, 1);
                        // The limit count is computed from the unrounded average, so it can differ
                        // from what the rounded NO2_AVG would give.
                        resultdata.NO2_LIM = decimal.Round((decimal)calc_ONO2(dAvg_NO2, 200), 1);

                        break;
                    }
                case "PM10":
                    {
                        dAvg_PM10 = CalcAvg_PM10(strdata, speedcode, bgConc, dFregio);

                        resultdata.PM10_AVG = decimal.Round((decimal)dAvg_PM10, 1);
                        resultdata.PM10_BKG = decimal.Round((decimal)bgConc, 1);
                        resultdata.PM10_LIM = decimal.Round((decimal)fnOpm10TC(dAvg_PM10), 1);

                        break;
                    }
                case "PM25":
                    {
                        dAvg_PM25 = CalcAvg_PM25(strdata, speedcode, bgConc, dFregio);

                        resultdata.PM25_AVG = decimal.Round((decimal)dAvg_PM25, 1);
                        resultdata.PM25_BKG = decimal.Round((decimal)bgConc, 1);

                        break;
                    }
                case "EC":
                    {
                        dAvg_EC = CalcAvg_EC(strdata, speedcode, bgConc, dFregio);

                        resultdata.EC_AVG = decimal.Round((decimal)dAvg_EC, 1);
                        resultdata.EC_BKG = decimal.Round((decimal)bgConc, 1);

                        break;
                    }
            }

        }

        /// <summary>
        /// Computes the street NOx increment, estimates the direct NO2 fraction of the exhaust,
        /// adds the NO2 formed from ozone with a saturating term, and finally adds the NO2
        /// background.
        /// </summary>
        static double CalcAvg_NO2(StreetData strdata, string speedcode, double bgConc_No2, double dFregio)
        {
            double _CNO2 = 0;

            double _EF_NOX_p = 0;
            double _EF_NOX_m = 0;
            double _EF_NOX_v = 0;
            double _EF_NOX_b = 0;

            double _EF_NOX_pd = 0;
            double _EF_NOX_md = 0;
            double _EF_NOX_vd = 0;
            double _EF_NOX_bd = 0;

            double _E_NOX = 0;
            double tmp1 = 0;
            double ONO2_P = 0;

            //p = 1 - (m + v + b)
            double p = 1 - (strdata.Medium + strdata.Heavy + strdata.Autobus);

            double OZon_BackGround = 0;

            // Ozone background is needed for the conversion term; if it cannot be found (negative
            // result), the method returns 0 without adding the NO2 background.
            List<BackgroundConc> ozonBgConc = bgConcList.Where(bg => bg != null && bg.Pollutant.ToUpper() == "O3").ToList();

            OZon_BackGround = BackgroundConc.getBackgroundConc(ozonBgConc, strdata.XCoord, strdata.YCoord, grdExt);

            if (OZon_BackGround < 0)
            {
                return _CNO2;
            }

            string fieldname = "EF_NOX";

            _EF_NOX_p = getEmissionFactor("p", speedcode, fieldname) * Em_PFactor;
            _EF_NOX_m = getEmissionFactor("m", speedcode, fieldname) * Em_MFactor;
            _EF_NOX_v = getEmissionFactor("v", speedcode, fieldname) * Em_HFactor;
            _EF_NOX_b = getEmissionFactor("b", speedcode, fieldname) * Em_ABFactor;

            // The "d" speed code selects the factors used for the congested share of traffic.
            _EF_NOX_pd = getEmissionFactor("p", "d", fieldname) * Em_PFactor;
            _EF_NOX_md = getEmissionFactor("m", "d", fieldname) * Em_MFactor;
            _EF_NOX_vd = getEmissionFactor("v", "d", fieldname) * Em_HFactor;
            _EF_NOX_bd = getEmissionFactor("b", "d", fieldname) * Em_ABFactor;

            _E_NOX = fnEmission(strdata.Intensity, p, strdata.Medium, strdata.Heavy, strdata.Autobus, _EF_NOX_p, _EF_NOX_m, _EF_NOX_v, _EF_NOX_b, strdata.TrafficJams
                 , _EF_NOX_pd, _EF_NOX_md, _EF_NOX_vd, _EF_NOX_bd);

            // The street increment is computed with background 0 here, because the background is
            // added only after the NO2 conversion.
            tmp1 = fnCjm(_E_NOX, getDilutionFactor(strdata.RoadType, strdata.DistanceToCenter), strdata.TreeFactor, dFregio, 0);

            double _EF_NO2_p = 0;
            double _EF_NO2_m = 0;
            double _EF_NO2_v = 0;
            double _EF_NO2_b = 0;

            double _EF_NO2_pd = 0;
            double _EF_NO2_md = 0;
            double _EF_NO2_vd = 0;
            double _EF_NO2_bd = 0;

            fieldname = "EF_NO2";

            _EF_NO2_p = getEmissionFactor("p", speedcode, fieldname) * Em_PFactor;
            _EF_NO2_m = getEmissionFactor("m", speedcode, fieldname) * Em_MFactor;
            _EF_NO2_v = getEmissionFactor("v", speedcode, fieldname) * Em_HFactor;
            _EF_NO2_b = getEmissionFactor("b", speedcode, fieldname) * Em_ABFactor;

            _EF_NO2_pd = getEmissionFactor("p", "d", fieldname) * Em_PFactor;
            _EF_NO2_md = getEmissionFactor("m", "d", fieldname) * Em_MFactor;
            _EF_NO2_vd = getEmissionFactor("v", "d", fieldname) * Em_HFactor;
            _EF_NO2_bd = getEmissionFactor("b", "d", fieldname) * Em_ABFactor;

            // Fleet-weighted NOx factor for free-flowing traffic; when it is 0 the direct NO2
            // fraction is set to 0 to avoid dividing by zero.
            double tmp2_2 = (p * _EF_NOX_p) + (strdata.Medium * _EF_NOX_m) + (strdata.Heavy * _EF_NOX_v) + (strdata.Autobus * _EF_NOX_b);

            if (tmp2_2 == 0)
            {
                ONO2_P = 0;
            }
            else
            {
                // Without jams each NO2 factor is divided by its NOx factor and multiplied back
                // below, which cancels for classes with a positive NOx factor; the fraction
                // therefore equals weighted NO2 over weighted NOx.
                if (strdata.TrafficJams == 0)
                {
                    if (_EF_NOX_p > 0)
                    {
                        _EF_NO2_p /= _EF_NOX_p;
                    }

                    if (_EF_NOX_m > 0)
                    {
                        _EF_NO2_m /= _EF_NOX_m;
                    }

                    if (_EF_NOX_v > 0)
                    {
                        _EF_NO2_v /= _EF_NOX_v;
                    }

                    if (_EF_NOX_b > 0)
                    {
                        _EF_NO2_b /= _EF_NOX_b;
                    }

                    ONO2_P = ((p * _EF_NOX_p * _EF_NO2_p) + (strdata.Medium * _EF_NOX_m * _EF_NO2_m) + (strdata.Heavy * _EF_NOX_v * _EF_NO2_v) + (strdata.Autobus * _EF_NOX_b * _EF_NO2_b)) / tmp2_2;
                }
                else
                {
                    // With jams, free-flow and congested factors are blended by the jam share in
                    // both numerator and denominator, giving the NO2/NOx ratio of the mixed
                    // traffic.
                    double t1 = ((p * _EF_NO2_p) + (strdata.Medium * _EF_NO2_m) + (strdata.Heavy * _EF_NO2_v) + (strdata.Autobus * _EF_NO2_b)) * (1 - strdata.TrafficJams);
                    double t2 = ((p * _EF_NO2_pd) + (strdata.Medium * _EF_NO2_md) + (strdata.Heavy * _EF_NO2_vd) + (strdata.Autobus * _EF_NO2_bd)) * strdata.TrafficJams;
                    double t3 = ((p * _EF_NOX_p) + (strdata.Medium * _EF_NOX_m) + (strdata.Heavy * _EF_NOX_v) + (strdata.Autobus * _EF_NOX_b)) * (1 - strdata.TrafficJams);
                    double t4 = ((p * _EF_NOX_pd) + (strdata.Medium * _EF_NOX_md) + (strdata.Heavy * _EF_NOX_vd) + (strdata.Autobus * _EF_NOX_bd)) * strdata.TrafficJams;

                    ONO2_P = (t1 + t2) / (t3 + t4);
                }
            }

            // calc_BNO2 returns 0.6 for every road type.
            double tmp2_BNO2 = calc_BNO2(strdata.RoadType);

            // The ozone term approaches 0.6 times the ozone background as the increment grows.
            // Example: fraction 0.2, increment 25, ozone 50 gives 0.2*25 = 5 plus
            // 0.6*50*20/(20+100) = 5, so 10 before the background is added.
            _CNO2 = ONO2_P * tmp1 + tmp2_BNO2 * OZon_BackGround * tmp1 * (1 - ONO2_P) / (tmp1 * (1 - ONO2_P) + kno);

            _CNO2 = _CNO2 + bgConc_No2;

            return _CNO2;
        }

        /// <summary>
        /// Same emission and dispersion chain as the NO2 increment, but the background is added
        /// directly inside fnCjm.
        /// </summary>
        static double CalcAvg_PM10(StreetData strdata, string speedcode, double bgConc_PM10, double dFregio)
        {

            double _EF_PM10_p = 0;
            double _EF_PM10_m = 0;
            double _EF_PM10_v = 0;
            double _EF_PM10_b = 0;

            double _EF_PM10_pd = 0;
            double _EF_PM10_md = 0;
            double _EF_PM10_vd = 0;
            double _EF_PM10_bd = 0;

            double _E_PM10 = 0;

            //p = 1 - (m + v + b)
            double p = 1 - (strdata.Medium + strdata.Heavy + strdata.Autobus);

            string fieldname = "EF_PM10";

            _EF_PM10_p = getEmissionFactor("p", speedcode, fieldname) * Em_PFactor;
            _EF_PM10_m = getEmissionFactor("m", speedcode, fieldname) * Em_MFactor;
            _EF_PM10_v = getEmissionFactor("v", speedcode, fieldname) * Em_HFactor;
            _EF_PM10_b = getEmissionFactor("b", speedcode, fieldname) * Em_ABFactor;

            _EF_PM10_pd = getEmissionFactor("p", "d", fieldname) * Em_PFactor;
            _EF_PM10_md = getEmissionFactor("m", "d", fieldname) * Em_MFactor;
            _EF_PM10_vd = getEmissionFactor("v", "d", fieldname) * Em_HFactor;
            _EF_PM10_bd = getEmissionFactor("b", "d", fieldname) * Em_ABFactor;

            _E_PM10 = fnEmission(strdata.Intensity, p, strdata.Medium, strdata.Heavy, strdata.Autobus, _EF_PM10_p, _EF_PM10_m, _EF_PM10_v, _EF_PM10_b, strdata.TrafficJams
                 , _EF_PM10_pd, _EF_PM10_md, _EF_PM10_vd, _EF_PM10_bd);

            return fnCjm(_E_PM10, getDilutionFactor(strdata.RoadType, strdata.DistanceToCenter), strdata.TreeFactor, dFregio, bgConc_PM10);
        }

        /// <summary>
        /// Identical to CalcAvg_PM10 except that it uses the EF_PM25 factors.
        /// </summary>
        static double CalcAvg_PM25(StreetData strdata, string speedcode, double bgConc_PM25, double dFregio)
        {
            double _EF_PM25_p = 0;
            double _EF_PM25_m = 0;
            double _EF_PM25_v = 0;
            double _EF_PM25_b = 0;

            double _EF_PM25_pd = 0;
            double _EF_PM25_md = 0;
            double _EF_PM25_vd = 0;
            double _EF_PM25_bd = 0;

            double _E_PM25 = 0;

            //p = 1 - (m + v + b)
            double p = 1 - (strdata.Medium + strdata.Heavy + strdata.Autobus);

            string fieldname = "EF_PM25";

            _EF_PM25_p = getEmissionFactor("p", speedcode, fieldname) * Em_PFactor;
            _EF_PM25_m = getEmissionFactor("m", speedcode, fieldname) * Em_MFactor;
            _EF_PM25_v = getEmissionFactor("v", speedcode, fieldname) * Em_HFactor;
            _EF_PM25_b = getEmissionFactor("b", speedcode, fieldname) * Em_ABFactor;

            _EF_PM25_pd = getEmissionFactor("p", "d", fieldname) * Em_PFactor;
            _EF_PM25_md = getEmissionFactor("m", "d", fieldname) * Em_MFactor;
            _EF_PM25_vd = getEmissionFactor("v", "d", fieldname) * Em_HFactor;
            _EF_PM25_bd = getEmissionFactor("b", "d", fieldname) * Em_ABFactor;

            _E_PM25 = fnEmission(strdata.Intensity, p, strdata.Medium, strdata.Heavy, strdata.Autobus, _EF_PM25_p, _EF_PM25_m, _EF_PM25_v, _EF_PM25_b, strdata.TrafficJams
                 , _EF_PM25_pd, _EF_PM25_md, _EF_PM25_vd, _EF_PM25_bd);

            return fnCjm(_E_PM25, getDilutionFactor(strdata.RoadType, strdata.DistanceToCenter), strdata.TreeFactor, dFregio, bgConc_PM25);
        }

        /// <summary>
        /// Identical to CalcAvg_PM10 except that it uses the EF_EC factors.
        /// </summary>
        static double CalcAvg_EC(StreetData strdata, string speedcode, double bgConc_EC, double dFregio)
        {
            double _EF_EC_p = 0;
            double _EF_EC_m = 0;
            double _EF_EC_v = 0;
            double _EF_EC_b = 0;

            double _EF_EC_pd = 0;
            double _EF_EC_md = 0;
            double _EF_EC_vd = 0;
            double _EF_EC_bd = 0;

            double _E_EC = 0;

            //p = 1 - (m + v + b)
            double p = 1 - (strdata.Medium + strdata.Heavy + strdata.Autobus);

            string fieldname = "EF_EC";

            _EF_EC_p = getEmissionFactor("p", speedcode, fieldname) * Em_PFactor;
            _EF_EC_m = getEmissionFactor("m", speedcode, fieldname) * Em_MFactor;
            _EF_EC_v = getEmissionFactor("v", speedcode, fieldname) * Em_HFactor;
            _EF_EC_b = getEmissionFactor("b", speedcode, fieldname) * Em_ABFactor;

            _EF_EC_pd = getEmissionFactor("p", "d", fieldname) * Em_PFactor;
            _EF_EC_md = getEmissionFactor("m", "d", fieldname) * Em_MFactor;
            _EF_EC_vd = getEmissionFactor("v", "d", fieldname) * Em_HFactor;
            _EF_EC_bd = getEmissionFactor("b", "d", fieldname) * Em_ABFactor;

            _E_EC = fnEmission(strdata.Intensity, p, strdata.Medium, strdata.Heavy, strdata.Autobus, _EF_EC_p, _EF_EC_m, _EF_EC_v, _EF_EC_b, strdata.TrafficJams
                 , _EF_EC_pd, _EF_EC_md, _EF_EC_vd, _EF_EC_bd);

            return fnCjm(_E_EC, getDilutionFactor(strdata.RoadType, strdata.DistanceToCenter), strdata.TreeFactor, dFregio, bgConc_EC);
        }

        /// <summary>
        /// Counts how many of the 19 linear expressions in the concentration exceed dTopValue, so
        /// the result is an integer from 0 to 19. Example with top 200: 60 gives 217.9 and 205.6
        /// for the first two expressions, while the rest stay below 200, so the result is 2.
        /// </summary>
        static double calc_ONO2(double dCno2, double dTopValue)
        {
            int result = 0;

            if (dCno2 * 2.88 + 45.1 > dTopValue)
            {
                result += 1;
            }
            if (dCno2 * 2.72 + 42.4 > dTopValue)
            {
                result += 1;
            }
            if (dCno2 * 2.58 + 41.0 > dTopValue)
            {
                result += 1;
            }
            if (dCno2 * 2.51 + 39.6 > dTopValue)
            {
                result += 1;
            }
            if (dCno2 * 2.45 + 38.7 > dTopValue)
            {
                result += 1;
            }
            if (dCno2 * 2.38 + 38.5 > dTopValue)
            {
                result += 1;
            }
            if (dCno2 * 2.33 + 38.1 > dTopValue)
            {
                result += 1;
            }
            if (dCno2 * 2.29 + 37.8 > dTopValue)
            {
                result += 1;
            }
            if (dCno2 * 2.25 + 37.7 > dTopValue)
            {
                result += 1;
            }
            if (dCno2 * 2.20 + 37.7 > dTopValue)
            {
                result += 1;
            }
            if (dCno2 * 2.17 + 37.8 > dTopValue)
            {
                result += 1;
            }
            if (dCno2 * 2.13 + 37.9 > dTopValue)
            {
                result += 1;
            }
            if (dCno2 * 2.10 + 37.9 > dTopValue)
            {
                result += 1;
            }
            if (dCno2 * 2.08 + 37.9 > dTopValue)
            {
                result += 1;
            }
            if (dCno2 * 2.06 + 37.6 > dTopValue)
            {
                result += 1;
            }
            if (dCno2 * 2.04 + 37.6 > dTopValue)
            {
                result += 1;
            }
            if (dCno2 * 2.02 + 37.4 > dTopValue)
            {
                result += 1;
            }
            if (dCno2 * 2.00 + 37.4 > dTopValue)
            {
                result += 1;
            }
            if (dCno2 * 1.98 + 37.3 > dTopValue)
            {
                result += 1;
            }

            return result;

        }

        private static double calc_BNO2(string roadtype)
        {
            double result = 0;

            switch (roadtype)
            {
                case "1":
                    result = 0.6;
                    break;
                case "2":
                    result = 0.6;
                    break;
                case "3a":
                    result = 0.6;
                    break;
                case "3b":
                    result = 0.6;
                    break;
                case "4":
                    result = 0.6;
                    break;
                default:
                    result = 0.6;
                    break;
            }

            return result;
        }
      
        /// <summary>
        /// Returns the requested factor of the first emission record whose speed code and vehicle
        /// class match exactly (case-sensitive); no matching record, or an unknown field name,
        /// gives 0.
        /// </summary>
        static double getEmissionFactor(string vehicleclass, string speedcode, string fieldName)
        {
            double emissionFactor = 0;

            Emission emission_data = emissionList.Where(p => p != null && p.speedCode == speedcode && p.VehicleClass == vehicleclass).FirstOrDefault();

            if (emission_data != null)
            {
                switch (fieldName.ToUpper())
                {
                    case "EF_NOX":
                        {
                            emissionFactor = emission_data.EF_NOX;
                            break;
                        }
                    case "EF_NO2":
                        {
                            emissionFactor = emission_data.EF_NO2;
                            break;
                        }
                    case "EF_PM10":
                        {
                            emissionFactor = emission_data.EF_PM10;
                            break;
                        }
                    case "EF_PM25":
                        {
                            emissionFactor = emission_data.EF_PM25;
                            break;
                        }
                    case "EF_EC":
                        {
                            emissionFactor = emission_data.EF_EC;
                            break;
                        }
                }


            }

            return emissionFactor;
        }

        /// <summary>
        /// Road types other than 1, 2, 3a, 3b and 4 give a dilution factor of 0, which removes the
        /// street contribution.
        /// </summary>
        static double getDilutionFactor(string roadType, double dist2center)
        {
            double dVF = 0; // dilution factor

            switch (roadType)
            {
                case "1":
                    dVF = CalcDilutionFactor(dist2center, 725e-3, -0.77, -1.1e-3, 1.2, 2.7, roadType);
                    break;
                case "2":
                    dVF = CalcDilutionFactor(dist2center, 0.31e-3, -18.2e-3, 0.33, 0, 0, roadType);
                    break;
                case "3a":
                    dVF = CalcDilutionFactor(dist2center, 0.000325, -0.0205, 0.39, 0, 0, roadType);
                    break;
                case "3b":
                    dVF = CalcDilutionFactor(dist2center, 0.000488, -0.0308, 0.59, 0, 0, roadType);
                    break;
                case "4":
                    dVF = CalcDilutionFactor(dist2center, 0.0005, -0.0316, 0.57, 0, 0, roadType);
                    break;
            }

            return dVF;
        }

        /// <summary>
        /// Road type 1 uses a power law in distance; all other types use the quadratic A*d^2 + B*d
        /// + C. Example for type 2 at distance 10: 0.031 - 0.182 + 0.33 = 0.179.
        /// </summary>
        static double CalcDilutionFactor(double d2c, double A, double B, double C, double D, double E, string roadType)
        {
            double dDilutionFactor = 0;

            if (roadType == "1")
            {
                // Distance 0 returns 0 because the exponent divides by d2c.
                if (d2c == 0)
                {
                    return 0;
                }
                // The exponent B*(d2c+E)/d2c grows in size as the distance shrinks, so the factor
                // rises steeply close to the road.
                dDilutionFactor = A * getPower(d2c, (B) * ((d2c + E) / d2c)) * ((C * d2c) + D);
            }
            else
            {
                dDilutionFactor = A * Math.Pow(d2c, 2) + B * d2c + C;
            }

            return dDilutionFactor;
        }

        /// <summary>
        /// Equals dX raised to dY for positive dX; a nonpositive dX makes Math.Log return NaN or
        /// negative infinity.
        /// </summary>
        static double getPower(double dX, double dY)
        {
            return Math.Exp(Math.Log(dX) * dY);
        }

        /// <summary>
        /// Mixes free-flow and congested fleet-weighted factors by the jam share dFtj and
        /// multiplies by the vehicle count.
        /// </summary>
        static double fnEmission(long lNcars, double dFp, double dFm, double dFh, double dFab, double dVp, double dVm, double dVh,
         double dVab, double dFtj, double dVpd, double dVmd, double dVhd, double dVabd)
        {
            double _flow = 0;
            double _jam = 0;

            _flow = (1 - dFtj) * (dFp * dVp + dFm * dVm + dFh * dVh + dFab * dVab);
            _jam = dFtj * (dFp * dVpd + dFm * dVmd + dFh * dVhd + dFab * dVabd);

            // Multiplies by 1000 and divides by 86400 (the seconds in a day). Example: a mix of
            // 0.5 with no jams and 8640 vehicles gives 0.5*8640*1000/86400 = 50.
            return ((_flow + _jam) * lNcars) * 1000 / 86400;
        }

        /// <summary>
        /// The concentration is the emission times the dilution, tree and regional factors, scaled
        /// by 0.62, plus the background; a 0 in any factor leaves only the background.
        /// </summary>
        static double fnCjm(double dE, double dVF, double dFb, double dFregio, double dCBackground)
        {
            return (dE * dVF * dFb * dFregio) * (0.62) + dCBackground;
        }

        /// <summary>
        /// Caps the input at 34, then applies 0.828*exp(0.141*x) with two source municipalities and
        /// truncates. Example: 20 gives 0.828*16.78 = 13.89, truncated to 13.
        /// </summary>
        static double fnOpm10TC(double dCpm10jm)
        {
            int aantalbrongemeentes = 2;
            double dNetvalue = 34;

            double max = dCpm10jm;

            if (max > dNetvalue)
            {
                max = dNetvalue;
            }

            return Math.Truncate((0.556 + (aantalbrongemeentes * 0.136)) * Math.Exp(0.141 * max));
        }
    }
}
