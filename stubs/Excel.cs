// Stand-in for Microsoft Excel, which can't run here. It gives the export the Application, Workbooks,
// Workbook and Worksheet members that it calls, and one class, CellRange, behind the Range, Font,
// Interior and Borders declarations in src/Microsoft/Office/Interop/Excel. A worksheet keeps its cells'
// values and formats in memory, and Workbook.SaveAs writes the values as tab-separated text.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Microsoft.Office.Interop.Excel
{
    public class Application
    {
        public Application()
        {
            Workbooks = new Workbooks();
        }

        public Workbooks Workbooks { get; private set; }

        /// <summary>
        /// Quit does nothing here, whereas Excel's Application.Quit ends that Excel instance.
        /// </summary>
        public void Quit()
        {
        }
    }

    public class Workbooks
    {
        public Workbook Add()
        {
            return new Workbook();
        }
    }

    public class Workbook
    {
        public Workbook()
        {
            ActiveSheet = new Worksheet();
        }

        public Worksheet ActiveSheet { get; private set; }

        /// <summary>
        /// SaveAs writes only the active sheet's values, as tab-separated lines with formats and
        /// widths dropped, while Excel saves a workbook file.
        /// </summary>
        public void SaveAs(string Filename)
        {
            Worksheet sheet = ActiveSheet;
            int rows = sheet.cells.Keys.Select(k => k.Item1).DefaultIfEmpty(0).Max();
            int columns = sheet.cells.Keys.Select(k => k.Item2).DefaultIfEmpty(0).Max();
            List<string> lines = new List<string>();
            for (int row = 1; row <= rows; row++)
            {
                lines.Add(string.Join("\t", Enumerable.Range(1, columns).Select(column => Convert.ToString(sheet.Cell(row, column).Value))));
            }
            File.WriteAllLines(Filename, lines);
        }

        /// <summary>
        /// Close does nothing here, whereas Excel closes the workbook.
        /// </summary>
        public void Close()
        {
        }
    }

    public class Worksheet
    {
        internal readonly Dictionary<Tuple<int, int>, CellFormat> cells = new Dictionary<Tuple<int, int>, CellFormat>();
        internal readonly Dictionary<int, int> columnWidths = new Dictionary<int, int>();

        internal CellFormat Cell(int row, int column)
        {
            Tuple<int, int> key = Tuple.Create(row, column);
            if (!cells.ContainsKey(key))
            {
                cells[key] = new CellFormat();
            }
            return cells[key];
        }

        public Range Cells
        {
            get { return new CellRange(this, 1, 1, int.MaxValue, int.MaxValue); }
        }

        public Range Columns
        {
            get { return Cells; }
        }

        public Range get_Range(object Cell1, object Cell2)
        {
            CellRange first = (CellRange)Cell1;
            CellRange last = (CellRange)Cell2;
            return new CellRange(this, first.firstRow, first.firstColumn, last.lastRow, last.lastColumn);
        }
    }

    /// <summary>
    /// The value and formats of one cell.
    /// </summary>
    internal class CellFormat
    {
        public object Value;
        public object Bold;
        public object Italic;
        public object Color;
        public object LineStyle;
        public object Weight;
        public object HorizontalAlignment;
        public bool Merged;
    }

    /// <summary>
    /// A block of cells. A format set on it goes to each cell that it holds; one read from it comes from
    /// its first cell.
    /// </summary>
    internal class CellRange : Range, Font, Interior, Borders
    {
        private readonly Worksheet sheet;
        internal readonly int firstRow, firstColumn, lastRow, lastColumn;

        internal CellRange(Worksheet sheet, int firstRow, int firstColumn, int lastRow, int lastColumn)
        {
            this.sheet = sheet;
            this.firstRow = firstRow;
            this.firstColumn = firstColumn;
            this.lastRow = lastRow;
            this.lastColumn = lastColumn;
        }

        private void Apply(Action<CellFormat> format)
        {
            foreach (Tuple<int, int> key in Keys())
            {
                format(sheet.Cell(key.Item1, key.Item2));
            }
        }

        /// <summary>
        /// The cells of the block; a block without end holds only the cells already used.
        /// </summary>
        private IEnumerable<Tuple<int, int>> Keys()
        {
            if (lastRow == int.MaxValue || lastColumn == int.MaxValue)
            {
                return sheet.cells.Keys.Where(k => k.Item1 >= firstRow && k.Item2 >= firstColumn).ToList();
            }
            return Enumerable.Range(firstRow, lastRow - firstRow + 1).SelectMany(row => Enumerable.Range(firstColumn, lastColumn - firstColumn + 1).Select(column => Tuple.Create(row, column))).ToList();
        }

        private CellFormat First
        {
            get { return sheet.Cell(firstRow, firstColumn); }
        }

        public IEnumerator GetEnumerator()
        {
            return Keys().Select(k => new CellRange(sheet, k.Item1, k.Item2, k.Item1, k.Item2)).GetEnumerator();
        }

        public void Merge(object Across)
        {
            Apply(cell => cell.Merged = true);
        }

        /// <summary>
        /// Rows returns the same block here, so enumerating it yields single cells. In Excel,
        /// Range.Rows yields one range per row.
        /// </summary>
        public Range Rows
        {
            get { return this; }
        }

        public Range Columns
        {
            get { return this; }
        }

        /// <summary>
        /// Sets each column's width to its longest value, in characters.
        /// </summary>
        public object AutoFit()
        {
            foreach (Tuple<int, int> key in Keys())
            {
                int width = Convert.ToString(sheet.Cell(key.Item1, key.Item2).Value).Length;
                int known;
                sheet.columnWidths.TryGetValue(key.Item2, out known);
                sheet.columnWidths[key.Item2] = Math.Max(known, width);
            }
            return true;
        }

        public Font Font
        {
            get { return this; }
        }

        public Interior Interior
        {
            get { return this; }
        }

        public Borders Borders
        {
            get { return this; }
        }

        public object this[object RowIndex, object ColumnIndex]
        {
            get
            {
                int row = firstRow + Convert.ToInt32(RowIndex) - 1;
                int column = firstColumn + Convert.ToInt32(ColumnIndex) - 1;
                return new CellRange(sheet, row, column, row, column);
            }
            set
            {
                ((CellRange)this[RowIndex, ColumnIndex]).First.Value = value;
            }
        }

        public object HorizontalAlignment
        {
            get { return First.HorizontalAlignment; }
            set { Apply(cell => cell.HorizontalAlignment = value); }
        }

        public object Bold
        {
            get { return First.Bold; }
            set { Apply(cell => cell.Bold = value); }
        }

        public object Italic
        {
            get { return First.Italic; }
            set { Apply(cell => cell.Italic = value); }
        }

        public object Color
        {
            get { return First.Color; }
            set { Apply(cell => cell.Color = value); }
        }

        public object LineStyle
        {
            get { return First.LineStyle; }
            set { Apply(cell => cell.LineStyle = value); }
        }

        public object Weight
        {
            get { return First.Weight; }
            set { Apply(cell => cell.Weight = value); }
        }
    }
}
