using Microsoft.Office.Interop.Excel;

namespace PObjects.Reports
{
    partial class PrintDocumentExcel
    {
        /// <summary>
        /// Formats the table of the request, from its captions row (startRow) down to the totals
        /// row (endRow), across the CountColumn columns: Times New Roman, thin borders, wrapped text
        /// centred in height, 16 characters a column. The sheet takes the name of the request kind.
        /// </summary>
        private void FormatData(int startRow, int endRow)
        {
            sheet.Name = sheetName;
            string lastColumn = ((char)('A' + CountColumn - 1)).ToString();
            Range table = sheet.Range["A" + startRow, lastColumn + endRow];
            table.Font.Name = "Times New Roman";
            table.Borders.LineStyle = XlLineStyle.xlContinuous;
            table.WrapText = true;
            table.VerticalAlignment = Constants.xlCenter;
            ComObjects.Release(table);
            for (int i = 1; i <= CountColumn; i++)
            {
                sheet.Columns[i].ColumnWidth = 16;
            }
        }
    }
}
