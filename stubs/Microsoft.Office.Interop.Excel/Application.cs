// Stand-in for Microsoft.Office.Interop.Excel: Excel is not on this machine (see README, "Stand-ins").
// Only the members the program calls. Each workbook is held in a ClosedXML workbook (values,
// formulas as text, fonts, alignment, borders, page setup); Workbooks.Open reads a real .xlsx.
// When the program makes the application visible, every open workbook is written as an .xlsx
// to the folder "Office" beside the program, where a person opens it.
using System;
using System.Collections.Generic;
using System.IO;
using ClosedXML.Excel;

namespace Microsoft.Office.Interop.Excel
{
    public class Application
    {
        private bool visible;

        public Application()
        {
            Workbooks = new Workbooks(this);
            SheetsInNewWorkbook = 1;
        }

        /// <summary>
        /// Stored but never read in this stub, so nothing is ever shown or suppressed by it; in
        /// Excel, false stops the alerts and prompts Excel would otherwise show.
        /// </summary>
        public bool DisplayAlerts { get; set; }

        public int SheetsInNewWorkbook { get; set; }

        public Workbooks Workbooks { get; private set; }

        /// <summary>The sheets of the active workbook, the one added or opened last.</summary>
        public Sheets Worksheets
        {
            get { return Workbooks.Active.Sheets; }
        }

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                if (value) Workbooks.Show();
            }
        }

        public double CentimetersToPoints(double Centimeters)
        {
            return Centimeters * 72 / 2.54;
        }

        /// <summary>
        /// This stub closes every open workbook without saving and never asks; Excel asks about
        /// unsaved workbooks unless DisplayAlerts is false, and then ends its own process.
        /// </summary>
        public void Quit()
        {
            while (Workbooks.Active != null) Workbooks.Active.Close(false);
        }
    }

    public class Workbooks
    {
        private readonly Application application;
        private readonly List<Workbook> books = new List<Workbook>();

        internal Workbooks(Application application)
        {
            this.application = application;
        }

        internal Workbook Active
        {
            get { return books.Count > 0 ? books[books.Count - 1] : null; }
        }

        /// <summary>A new workbook from the template file, or an empty one of SheetsInNewWorkbook sheets.</summary>
        public Workbook Add(object Template)
        {
            string path = Template as string;
            XLWorkbook book = path != null ? Read(path) : new XLWorkbook();
            for (int i = book.Worksheets.Count + 1; i <= application.SheetsInNewWorkbook; i++)
                book.AddWorksheet("Лист" + i);
            return Keep(new Workbook(this, book, null));
        }

        public Workbook Open(string Filename)
        {
            return Keep(new Workbook(this, Read(Filename), Filename));
        }

        // Read whole, whatever the file's name ends with (templates are written to temporary files);
        // the workbook keeps the bytes it was read from.
        private static XLWorkbook Read(string path)
        {
            return new XLWorkbook(new MemoryStream(File.ReadAllBytes(path)));
        }

        private Workbook Keep(Workbook book)
        {
            books.Add(book);
            return book;
        }

        internal void Remove(Workbook book)
        {
            books.Remove(book);
        }

        internal void Show()
        {
            foreach (Workbook book in books) book.Show();
        }
    }

    public class Workbook
    {
        private static int shown;
        private readonly Workbooks owner;
        private readonly XLWorkbook book;
        private string file;

        internal Workbook(Workbooks owner, XLWorkbook book, string file)
        {
            this.owner = owner;
            this.book = book;
            this.file = file;
            Sheets = new Sheets(book);
        }

        public Sheets Sheets { get; private set; }

        /// <summary>
        /// Only a boolean true saves here, and only a workbook read by Open, back to its file; a
        /// workbook from Add, or an omitted argument, closes without saving and without the
        /// question Excel asks in those cases.
        /// </summary>
        public void Close(object SaveChanges)
        {
            if (SaveChanges is bool && (bool)SaveChanges && file != null) book.SaveAs(file);
            owner.Remove(this);
            book.Dispose();
        }

        /// <summary>Writes the workbook to Office/Excel_&lt;time&gt;_&lt;n&gt;.xlsx beside the program.</summary>
        internal void Show()
        {
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Office");
            Directory.CreateDirectory(folder);
            string path = Path.Combine(folder, string.Format("Excel_{0:yyyyMMdd_HHmmss}_{1}.xlsx", DateTime.Now, ++shown));
            book.SaveAs(path);
            Console.WriteLine("Excel: " + path);
        }
    }

    public class Sheets
    {
        private readonly XLWorkbook book;
        private readonly Dictionary<IXLWorksheet, WorksheetClass> sheets = new Dictionary<IXLWorksheet, WorksheetClass>();

        internal Sheets(XLWorkbook book)
        {
            this.book = book;
        }

        /// <summary>A sheet by its 1-based number or by its name.</summary>
        public dynamic this[object Index]
        {
            get
            {
                IXLWorksheet ws = Index is string ? book.Worksheet((string)Index) : book.Worksheet(Convert.ToInt32(Index));
                WorksheetClass sheet;
                if (!sheets.TryGetValue(ws, out sheet)) sheets[ws] = sheet = new WorksheetClass(ws);
                return sheet;
            }
        }
    }

    public interface _Worksheet
    {
        string Name { get; set; }
        Range Cells { get; }
        Range Columns { get; }
        Range Rows { get; }
        PageSetup PageSetup { get; }
        /// <summary>Range["A1", "B2"], Range["A1:B2"].</summary>
        RangeIndexer Range { get; }
        Microsoft.Office.Interop.Excel.Range get_Range(object Cell1, object Cell2);
    }

    public interface Worksheet : _Worksheet
    {
    }

    public class WorksheetClass : Worksheet
    {
        internal readonly IXLWorksheet ws;

        internal WorksheetClass(IXLWorksheet ws)
        {
            this.ws = ws;
        }

        public string Name
        {
            get { return ws.Name; }
            set { ws.Name = value; }
        }

        public Range Cells
        {
            get { return new Range(this, 1, 1, XLHelper.MaxRowNumber, XLHelper.MaxColumnNumber, 'c'); }
        }

        public Range Columns
        {
            get { return new Range(this, 1, 1, XLHelper.MaxRowNumber, XLHelper.MaxColumnNumber, 'C'); }
        }

        public Range Rows
        {
            get { return new Range(this, 1, 1, XLHelper.MaxRowNumber, XLHelper.MaxColumnNumber, 'R'); }
        }

        public PageSetup PageSetup
        {
            get { return new PageSetup(ws.PageSetup); }
        }

        public RangeIndexer Range
        {
            get { return new RangeIndexer(this); }
        }

        public Microsoft.Office.Interop.Excel.Range get_Range(object Cell1, object Cell2)
        {
            IXLRangeAddress a = ws.Range(Cell1.ToString()).RangeAddress;
            IXLRangeAddress b = Cell2 == null || Cell2 is System.Reflection.Missing ? a : ws.Range(Cell2.ToString()).RangeAddress;
            return new Microsoft.Office.Interop.Excel.Range(this,
                Math.Min(a.FirstAddress.RowNumber, b.FirstAddress.RowNumber), Math.Min(a.FirstAddress.ColumnNumber, b.FirstAddress.ColumnNumber),
                Math.Max(a.LastAddress.RowNumber, b.LastAddress.RowNumber), Math.Max(a.LastAddress.ColumnNumber, b.LastAddress.ColumnNumber), 'c');
        }
    }

    public class RangeIndexer
    {
        private readonly WorksheetClass sheet;

        internal RangeIndexer(WorksheetClass sheet)
        {
            this.sheet = sheet;
        }

        public Range this[object Cell1, object Cell2 = null]
        {
            get { return sheet.get_Range(Cell1, Cell2); }
        }
    }
}
