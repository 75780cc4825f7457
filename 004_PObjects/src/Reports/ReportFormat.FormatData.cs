using Excel = Microsoft.Office.Interop.Excel;

namespace PObjects.Reports
{
    partial class ReportFormat
    {
        /// <summary>
        /// Formats the data rows startRow..endRow across columns A..lastColumnExcel: thin borders
        /// and wrapped text at the top of each cell.
        /// </summary>
        private void FormatData(int startRow, int endRow)
        {
            Excel.Range data = ((Excel._Worksheet)sheet).get_Range("A" + startRow, lastColumnExcel + endRow);
            data.Borders.LineStyle = Excel.XlLineStyle.xlContinuous;
            data.WrapText = true;
            data.VerticalAlignment = Excel.Constants.xlTop;
            ComObjects.Release(data);
        }
    }
}
