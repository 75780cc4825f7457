// Stand-in for Microsoft.Office.Interop.Excel (see Application.cs and README, "Stand-ins"): ranges,
// fonts, borders, page setup and the enums the program uses, with Excel's numeric values.
// A range writes straight into its ClosedXML sheet; strings are kept as text, as written.
using System;
using System.Linq;
using ClosedXML.Excel;

namespace Microsoft.Office.Interop.Excel
{
    public class Range
    {
        private readonly WorksheetClass sheet;
        private readonly int row1, column1, row2, column2;
        // What an index picks: 'c' a cell, 'C' a column, 'R' a row (Cells, Columns, Rows).
        private readonly char items;

        internal Range(WorksheetClass sheet, int row1, int column1, int row2, int column2, char items)
        {
            this.sheet = sheet;
            this.row1 = row1;
            this.column1 = column1;
            this.row2 = row2;
            this.column2 = column2;
            this.items = items;
        }

        private IXLRange Area
        {
            get { return sheet.ws.Range(row1, column1, row2, column2); }
        }

        /// <summary>Cells[row, column] (column as a number or letters), Columns[n], Rows[n]; setting writes the value.</summary>
        public dynamic this[object RowIndex, object ColumnIndex = null]
        {
            get { return Pick(RowIndex, ColumnIndex); }
            set { Pick(RowIndex, ColumnIndex).set_Value(null, (object)value); }
        }

        private Range Pick(object rowIndex, object columnIndex)
        {
            if (items == 'C')
            {
                int c = column1 + ColumnNumber(rowIndex) - 1;
                return new Range(sheet, 1, c, XLHelper.MaxRowNumber, c, 'c');
            }
            if (items == 'R')
            {
                int r = row1 + Convert.ToInt32(rowIndex) - 1;
                return new Range(sheet, r, 1, r, XLHelper.MaxColumnNumber, 'c');
            }
            int row = row1 + Convert.ToInt32(rowIndex) - 1, column = column1 + ColumnNumber(columnIndex) - 1;
            return new Range(sheet, row, column, row, column, 'c');
        }

        private static int ColumnNumber(object index)
        {
            return index is string ? XLHelper.GetColumnNumberFromLetter((string)index) : Convert.ToInt32(index);
        }

        public Range Cells
        {
            get { return new Range(sheet, row1, column1, row2, column2, 'c'); }
        }

        public int Row
        {
            get { return row1; }
        }

        public int Column
        {
            get { return column1; }
        }

        public int Count
        {
            get { return items == 'C' ? column2 - column1 + 1 : items == 'R' ? row2 - row1 + 1 : (row2 - row1 + 1) * (column2 - column1 + 1); }
        }

        public string Address()
        {
            string first = "$" + XLHelper.GetColumnLetterFromNumber(column1) + "$" + row1;
            if (row1 == row2 && column1 == column2) return first;
            return first + ":$" + XLHelper.GetColumnLetterFromNumber(column2) + "$" + row2;
        }

        /// <summary>End[direction]: from the sheet's edge to the last used cell of the column (xlUp) or row (xlToLeft).</summary>
        public RangeEnd End
        {
            get { return new RangeEnd(this); }
        }

        public class RangeEnd
        {
            private readonly Range from;

            internal RangeEnd(Range from)
            {
                this.from = from;
            }

            public Range this[XlDirection Direction]
            {
                get
                {
                    IXLWorksheet ws = from.sheet.ws;
                    int row = from.row1, column = from.column1;
                    // Gives the nearest used cell at or above the start (at or left of it for
                    // xlToLeft), else row or column 1; Excel stops at the edge of a filled block
                    // instead, so the two agree only when starting beyond the data.
                    if (Direction == XlDirection.xlUp)
                        row = ws.Column(column).CellsUsed().Select(c => c.Address.RowNumber).Where(r => r <= row).DefaultIfEmpty(1).Max();
                    else if (Direction == XlDirection.xlToLeft)
                        column = ws.Row(row).CellsUsed().Select(c => c.Address.ColumnNumber).Where(c => c <= column).DefaultIfEmpty(1).Max();
                    else
                        throw new NotSupportedException(Direction.ToString());
                    return new Range(from.sheet, row, column, row, column, 'c');
                }
            }
        }

        public Font Font
        {
            get { return new Font(Area.Style.Font); }
        }

        public Borders Borders
        {
            get { return new Borders(Area.Style.Border); }
        }

        public object HorizontalAlignment
        {
            set
            {
                int v = Convert.ToInt32(value);
                // Values other than center, left and right become General here, and values other
                // than center and top become Bottom below; Excel applies justify and distributed
                // as well.
                Area.Style.Alignment.Horizontal = v == (int)Constants.xlCenter ? XLAlignmentHorizontalValues.Center
                    : v == (int)Constants.xlLeft ? XLAlignmentHorizontalValues.Left
                    : v == (int)Constants.xlRight ? XLAlignmentHorizontalValues.Right : XLAlignmentHorizontalValues.General;
            }
        }

        public object VerticalAlignment
        {
            set
            {
                int v = Convert.ToInt32(value);
                Area.Style.Alignment.Vertical = v == (int)Constants.xlCenter ? XLAlignmentVerticalValues.Center
                    : v == (int)Constants.xlTop ? XLAlignmentVerticalValues.Top : XLAlignmentVerticalValues.Bottom;
            }
        }

        public object NumberFormat
        {
            set { Area.Style.NumberFormat.Format = value.ToString(); }
        }

        public object WrapText
        {
            set { Area.Style.Alignment.WrapText = Convert.ToBoolean(value); }
        }

        public object ColumnWidth
        {
            set
            {
                for (int c = column1; c <= column2; c++) sheet.ws.Column(c).Width = Convert.ToDouble(value);
            }
        }

        public object Formula
        {
            set
            {
                // The same text goes into every cell; Excel shifts relative references for each
                // cell of the range, so =A1 set on B1:B2 gives =A2 in B2.
                foreach (IXLCell cell in Area.Cells()) cell.FormulaA1 = value.ToString();
            }
        }

        /// <summary>A value for every cell; a one-dimensional array is laid along each row.</summary>
        public object Value2
        {
            set { set_Value(null, value); }
        }

        public void set_Value(object RangeValueDataType, object value)
        {
            Array array = value as Array;
            for (int r = row1; r <= row2; r++)
                for (int c = column1; c <= column2; c++)
                {
                    // Cells beyond a one-dimensional array are cleared, where Excel writes #N/A; a
                    // two-dimensional array is not laid out cell for cell as Excel does.
                    object v = array == null ? value
                        : c - column1 < array.Length ? array.GetValue(array.GetLowerBound(0) + c - column1) : null;
                    IXLCell cell = sheet.ws.Cell(r, c);
                    if (v == null || v is DBNull || v is System.Reflection.Missing) cell.Clear(XLClearOptions.Contents);
                    else if (v is string) cell.SetValue((string)v);
                    else cell.Value = v;
                }
        }

        /// <summary>One cell's value, or an object[,] from [1, 1] for several; an empty cell gives null.</summary>
        public object Value
        {
            get
            {
                if (row1 == row2 && column1 == column2) return CellValue(sheet.ws.Cell(row1, column1));
                object[,] values = (object[,])Array.CreateInstance(typeof(object),
                    new[] { row2 - row1 + 1, column2 - column1 + 1 }, new[] { 1, 1 });
                for (int r = row1; r <= row2; r++)
                    for (int c = column1; c <= column2; c++)
                        values[r - row1 + 1, c - column1 + 1] = CellValue(sheet.ws.Cell(r, c));
                return values;
            }
        }

        private static object CellValue(IXLCell cell)
        {
            return cell.IsEmpty() ? null : cell.Value;
        }

        public object Insert(object Shift, object CopyOrigin)
        {
            // CopyOrigin is ignored here; Excel takes the new cells' format from the side it
            // names.
            if (Shift is XlInsertShiftDirection && (XlInsertShiftDirection)Shift == XlInsertShiftDirection.xlShiftToRight)
                Area.InsertColumnsBefore(column2 - column1 + 1);
            else
                Area.InsertRowsAbove(row2 - row1 + 1);
            return true;
        }

        public void Merge(object Across)
        {
            // Across is ignored: the whole area becomes one cell, where Excel with Across true
            // merges each row on its own.
            Area.Merge();
        }
    }

    public class Font
    {
        private readonly IXLFont font;

        internal Font(IXLFont font)
        {
            this.font = font;
        }

        public object Name
        {
            set { font.FontName = value.ToString(); }
        }

        public object Size
        {
            set { font.FontSize = Convert.ToDouble(value); }
        }

        public object Bold
        {
            set { font.Bold = Convert.ToBoolean(value); }
        }
    }

    public class Borders
    {
        private readonly IXLBorder border;

        internal Borders(IXLBorder border)
        {
            this.border = border;
        }

        /// <summary>Every edge of every cell of the range.</summary>
        public object LineStyle
        {
            set
            {
                // Any style but xlContinuous removes the borders here; Excel draws dashed, dotted
                // and other styles.
                XLBorderStyleValues style = Convert.ToInt32(value) == (int)XlLineStyle.xlContinuous ? XLBorderStyleValues.Thin : XLBorderStyleValues.None;
                border.OutsideBorder = style;
                border.InsideBorder = style;
            }
        }
    }

    public class PageSetup
    {
        private readonly IXLPageSetup setup;

        internal PageSetup(IXLPageSetup setup)
        {
            this.setup = setup;
        }

        /// <summary>false: the print is scaled by FitToPagesWide/Tall; a number: the scale in percent.</summary>
        public object Zoom
        {
            set
            {
                if (!(value is bool)) setup.Scale = Convert.ToInt32(value);
            }
        }

        /// <summary>false: as many pages as needed.</summary>
        public object FitToPagesWide
        {
            set { setup.PagesWide = value is bool ? 0 : Convert.ToInt32(value); }
        }

        public object FitToPagesTall
        {
            set { setup.PagesTall = value is bool ? 0 : Convert.ToInt32(value); }
        }

        public XlPageOrientation Orientation
        {
            set { setup.PageOrientation = value == XlPageOrientation.xlLandscape ? XLPageOrientation.Landscape : XLPageOrientation.Portrait; }
        }

        /// <summary>In points, as Excel takes them.</summary>
        public double LeftMargin
        {
            set { setup.Margins.Left = value / 72; }
        }

        public double RightMargin
        {
            set { setup.Margins.Right = value / 72; }
        }
    }

    public enum XlHAlign
    {
        xlHAlignCenter = -4108,
        xlHAlignLeft = -4131,
        xlHAlignRight = -4152
    }

    public enum Constants
    {
        xlCenter = -4108,
        xlLeft = -4131,
        xlRight = -4152,
        xlTop = -4160
    }

    public enum XlPageOrientation
    {
        xlPortrait = 1,
        xlLandscape = 2
    }

    public enum XlInsertShiftDirection
    {
        xlShiftDown = -4121,
        xlShiftToRight = -4161
    }

    public enum XlInsertFormatOrigin
    {
        xlFormatFromLeftOrAbove = 0,
        xlFormatFromRightOrBelow = 1
    }

    public enum XlDirection
    {
        xlToLeft = -4159,
        xlUp = -4162
    }

    public enum XlLineStyle
    {
        xlContinuous = 1,
        xlLineStyleNone = -4142
    }
}
