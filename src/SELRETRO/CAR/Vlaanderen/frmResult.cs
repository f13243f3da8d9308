using BrightIdeasSoftware;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace SELRETRO.CAR.Vlaanderen
{
    /// <summary>
    /// Computes the concentrations of the streets of a car file for a year and shows them a
    /// pollutant a list; the results can be exported to Excel.
    /// </summary>
    public partial class frmResult : Form
    {
        // Excel's constants for a continuous border line and centred text.
        const int xlContinuous = 1;
        const int xlCenter = -4108;

        /// <summary>
        /// Form instance
        /// </summary>
        private static frmResult _instance;

        /// <summary>
        /// The results of the last calculation; null before one or when it gave none.
        /// </summary>
        internal List<ResultData> resultList;

        /// <summary>
        /// The streets to compute.
        /// </summary>
        public List<StreetData> SDList { get; set; }

        public frmResult()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Form instance
        /// </summary>
        public static frmResult Instance
        {
            get
            {
                if (_instance == null || _instance.IsDisposed)
                {
                    _instance = new frmResult();
                }
                return _instance;
            }
        }

        private ObjectListView[] resultOLVs
        {
            get { return new ObjectListView[] { olvNO2, olvPM10, olvPM25, olvEC }; }
        }

        public void setCarFileName(string carFileName)
        {
            txtCarFile.Text = carFileName;
        }

        public void clearAllOLVs()
        {
            resultList = null;
            foreach (ObjectListView olv in resultOLVs)
            {
                olv.SetObjects(null);
            }
            cmdExport.Enabled = false;
        }

        private void cmdCalculate_Click(object sender, EventArgs e)
        {
            int year;
            int.TryParse(txtYear.Text, out year);

            // getEmissionResult warns itself before it gives null; the lists are then emptied.
            resultList = ResultData.getEmissionResult(SDList, year,
                ReadFactor(txtPFactor), ReadFactor(txtMFactor), ReadFactor(txtHFactor), ReadFactor(txtABFactor));
            foreach (ObjectListView olv in resultOLVs)
            {
                olv.SetObjects(resultList);
            }
            cmdExport.Enabled = resultList != null && resultList.Count > 0;
        }

        private static double ReadFactor(TextBox txt)
        {
            double factor;
            double.TryParse(txt.Text, out factor);
            return factor;
        }

        private void cmdExport_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.Filter = "Excel workbook (*.xlsx)|*.xlsx";
                dlg.RestoreDirectory = true;
                if (dlg.ShowDialog(this) == DialogResult.OK && !string.IsNullOrEmpty(dlg.FileName))
                {
                    exportToExcel(dlg.FileName);
                }
            }
        }

        /// <summary>
        /// Writes a heading per pollutant merged over its columns, a row of column headings, then a
        /// row per street, and saves the workbook under fileName.
        /// </summary>
        internal void exportToExcel(string fileName)
        {
            Excel.Application xlApp = new Excel.Application();
            Excel.Workbook workbook = xlApp.Workbooks.Add();
            Excel.Worksheet sheet = (Excel.Worksheet)workbook.ActiveSheet;

            string[] pollutants = { "NO2", "PM10", "PM2.5", "EC" };
            int[] firstColumns = { 3, 6, 9, 11 };
            int[] lastColumns = { 5, 8, 10, 12 };
            string[] headings = { "City", "Street", "AVG", "BKG", "LIM", "AVG", "BKG", "LIM", "AVG", "BKG", "AVG", "BKG" };

            for (int i = 0; i < pollutants.Length; i++)
            {
                sheet.Cells[1, firstColumns[i]] = pollutants[i];
                sheet.get_Range(sheet.Cells[1, firstColumns[i]], sheet.Cells[1, lastColumns[i]]).Merge();
            }
            for (int column = 1; column <= headings.Length; column++)
            {
                sheet.Cells[2, column] = headings[column - 1];
            }

            Excel.Range headingRange = sheet.get_Range(sheet.Cells[1, 1], sheet.Cells[2, headings.Length]);
            headingRange.Font.Bold = true;
            headingRange.Interior.Color = ColorTranslator.ToOle(Color.LightSteelBlue);
            headingRange.Borders.LineStyle = xlContinuous;
            headingRange.HorizontalAlignment = xlCenter;

            int row = 3;
            foreach (ResultData result in resultList ?? new List<ResultData>())
            {
                object[] values = { result.City, result.Street, result.NO2_AVG, result.NO2_BKG, result.NO2_LIM,
                                    result.PM10_AVG, result.PM10_BKG, result.PM10_LIM, result.PM25_AVG, result.PM25_BKG,
                                    result.EC_AVG, result.EC_BKG };
                for (int column = 1; column <= values.Length; column++)
                {
                    sheet.Cells[row, column] = values[column - 1];
                }
                row++;
            }

            sheet.Columns.AutoFit();
            workbook.SaveAs(fileName);
            workbook.Close();
            xlApp.Quit();
        }
    }
}
