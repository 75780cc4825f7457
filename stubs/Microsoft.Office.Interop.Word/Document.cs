// Stand-in for Microsoft.Office.Interop.Word (see Application.cs and README, "Stand-ins"): the
// document, its selection, ranges, cells and paragraph format.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;

namespace Microsoft.Office.Interop.Word
{
    /// <summary>A paragraph, a table cell or a table row's end mark.</summary>
    internal class Part
    {
        internal string Text = "";
        internal int Table;          // 0: a paragraph; else the number of its table
        internal bool RowEnd;
        internal int Span = 1;       // the columns a merged cell covers
        internal string Align, VerticalAlign;
        internal float Indent;
    }

    public class Document
    {
        private static int shown;
        internal readonly List<Part> Parts = new List<Part>();
        internal readonly Dictionary<string, KeyValuePair<Part, int>> Bookmarks = new Dictionary<string, KeyValuePair<Part, int>>();
        internal Selection Selection;

        /// <summary>
        /// Reads a template: UTF-8 text, one paragraph a line; a line starting with "|" is a table
        /// row, its cells between the "|" and, after the last one, the row's end mark; consecutive
        /// rows make one table. {Name} marks the bookmark Name at that place. Lines starting with
        /// "//" are notes.
        /// </summary>
        internal static Document Open(string path)
        {
            Document document = new Document();
            int table = 0;
            bool inTable = false;
            foreach (string line in File.ReadAllLines(path, Encoding.UTF8))
            {
                if (line.StartsWith("//")) continue;
                if (!line.StartsWith("|"))
                {
                    inTable = false;
                    document.Add(line, 0, false);
                    continue;
                }
                if (!inTable) table++;
                inTable = true;
                string[] cells = line.Split('|');
                for (int i = 1; i < cells.Length - 1; i++) document.Add(cells[i], table, false);
                document.Add(cells[cells.Length - 1], table, true);
            }
            document.Selection = new Selection(document);
            return document;
        }

        private void Add(string text, int table, bool rowEnd)
        {
            Part part = new Part { Table = table, RowEnd = rowEnd };
            text = text.Trim();
            for (Match m = Regex.Match(text, @"\{(\w+)\}"); m.Success; m = Regex.Match(text, @"\{(\w+)\}"))
            {
                Bookmarks[m.Groups[1].Value] = new KeyValuePair<Part, int>(part, m.Index);
                text = text.Remove(m.Index, m.Length);
            }
            part.Text = text;
            Parts.Add(part);
        }

        /// <summary>Adds count empty rows shaped like the row of part at, below it.</summary>
        internal void InsertRows(int at, int count)
        {
            if (Parts[at].Table == 0) throw new InvalidOperationException("Выделение находится вне таблицы.");
            int start = at, end = at;
            while (start > 0 && Parts[start - 1].Table == Parts[at].Table && !Parts[start - 1].RowEnd) start--;
            while (!Parts[end].RowEnd) end++;
            List<Part> rows = new List<Part>();
            for (int n = 0; n < count; n++)
                for (int i = start; i <= end; i++)
                    rows.Add(new Part { Table = Parts[i].Table, RowEnd = Parts[i].RowEnd, Span = Parts[i].Span });
            Parts.InsertRange(end + 1, rows);
        }

        /// <summary>Merges the cells first..last of one row into the first; it becomes the selection.</summary>
        internal void Merge(int first, int last)
        {
            Part merged = Parts[first];
            for (int i = first + 1; i <= last; i++)
            {
                Part part = Parts[i];
                if (part.RowEnd || part.Table != merged.Table) throw new InvalidOperationException("Ячейки из разных строк не объединяются.");
                if (part.Text != "") merged.Text = merged.Text == "" ? part.Text : merged.Text + "\n" + part.Text;
                merged.Span += part.Span;
                foreach (KeyValuePair<string, KeyValuePair<Part, int>> mark in new List<KeyValuePair<string, KeyValuePair<Part, int>>>(Bookmarks))
                    if (mark.Value.Key == part) Bookmarks[mark.Key] = new KeyValuePair<Part, int>(merged, 0);
            }
            Parts.RemoveRange(first + 1, last - first);
            Selection.Merged(first);
        }

        /// <summary>Writes the document to Office/Word_&lt;time&gt;_&lt;n&gt;.html beside the program.</summary>
        internal void Show()
        {
            StringBuilder html = new StringBuilder("<!DOCTYPE html>\n<html><head><meta charset=\"utf-8\"></head><body>\n");
            int table = 0;
            bool inRow = false;
            foreach (Part part in Parts)
            {
                if (part.Table != table)
                {
                    if (table != 0) html.Append("</table>\n");
                    if (part.Table != 0) html.Append("<table border=\"1\" cellspacing=\"0\">\n");
                    table = part.Table;
                }
                if (part.Table == 0)
                {
                    html.Append("<p").Append(Style(part)).Append(">").Append(Html(part.Text)).Append("</p>\n");
                    continue;
                }
                if (!inRow) html.Append("<tr>");
                inRow = !part.RowEnd;
                // Text typed at a row's end mark is shown in a cell of its own after the row.
                if (!part.RowEnd || part.Text != "")
                    html.Append("<td").Append(part.Span > 1 ? " colspan=\"" + part.Span + "\"" : "").Append(Style(part))
                        .Append(">").Append(Html(part.Text)).Append("</td>");
                if (part.RowEnd) html.Append("</tr>\n");
            }
            if (table != 0) html.Append("</table>\n");
            html.Append("</body></html>\n");

            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Office");
            Directory.CreateDirectory(folder);
            string path = Path.Combine(folder, string.Format("Word_{0:yyyyMMdd_HHmmss}_{1}.html", DateTime.Now, ++shown));
            File.WriteAllText(path, html.ToString(), new UTF8Encoding(false));
            Console.WriteLine("Word: " + path);
        }

        private static string Html(string text)
        {
            return WebUtility.HtmlEncode(text).Replace("\n", "<br>");
        }

        private static string Style(Part part)
        {
            string css = (part.Align != null ? "text-align:" + part.Align + ";" : "")
                + (part.VerticalAlign != null ? "vertical-align:" + part.VerticalAlign + ";" : "")
                + (part.Indent > 0 ? "padding-left:" + part.Indent + "pt;" : "");
            return css == "" ? "" : " style=\"" + css + "\"";
        }
    }

    public class Selection
    {
        private readonly Document document;
        private int at, offset;              // the caret: a part and a place in its text
        private int from = -1, to = -1;      // the parts selected, whole
        private bool extended;               // selected by extending over end marks

        internal Selection(Document document)
        {
            this.document = document;
        }

        private List<Part> Parts
        {
            get { return document.Parts; }
        }

        private int First
        {
            get { return from >= 0 ? from : at; }
        }

        private int Last
        {
            get { return from >= 0 ? to : at; }
        }

        internal void Merged(int part)
        {
            at = from = to = part;
            offset = 0;
            extended = true;
        }

        /// <summary>
        /// Only bookmark jumps are handled here, and Which and Count are ignored. Word's GoTo also
        /// goes to pages, lines, tables and other items, but this stub throws NotSupportedException
        /// for every kind except wdGoToBookmark.
        /// </summary>
        public Range GoTo(object What = null, object Which = null, object Count = null, object Name = null)
        {
            KeyValuePair<Part, int> mark;
            if (!(What is WdGoToItem) || (WdGoToItem)What != WdGoToItem.wdGoToBookmark) throw new NotSupportedException("GoTo " + What);
            if (!document.Bookmarks.TryGetValue((string)Name, out mark)) throw new ArgumentException("Закладка " + Name + " не существует.");
            at = Parts.IndexOf(mark.Key);
            offset = mark.Value;
            from = -1;
            return Range;
        }

        /// <summary>Types at the caret; a selection is replaced.</summary>
        public void TypeText(string Text)
        {
            if (from >= 0)
            {
                for (int i = from; i <= to; i++) Parts[i].Text = "";
                at = from;
                offset = 0;
                from = -1;
            }
            Parts[at].Text = Parts[at].Text.Insert(offset, Text);
            offset += Text.Length;
        }

        /// <summary>
        /// The break is inserted as "\n" into the current part's text and is shown as &lt;br&gt;,
        /// so no new part is created. In Word, TypeParagraph starts a new paragraph.
        /// </summary>
        public void TypeParagraph()
        {
            TypeText("\n");
        }

        /// <summary>
        /// Moves Count characters or cells. The first step out of a selection only collapses it to
        /// its end (a cell step from a cell's selected text moves on). A cell step selects the text
        /// of the cell it reaches; Extend selects the cells passed over.
        /// </summary>
        public int MoveRight(object Unit = null, object Count = null, object Extend = null)
        {
            int count = Count == null ? 1 : Convert.ToInt32(Count), moved = 0;
            bool byCell = Unit != null && Convert.ToInt32(Unit) == (int)WdUnits.wdCell;
            if (Extend != null && Convert.ToInt32(Extend) == (int)WdMovementType.wdExtend)
            {
                int start = First;
                for (; moved < count; moved++) Step(byCell);
                from = start;
                to = offset == 0 && at > start ? at - 1 : at;
                extended = true;
                return count;
            }
            if (from >= 0 && (extended || !byCell))
            {
                at = to;
                offset = Parts[at].Text.Length;
                moved = 1;
            }
            from = -1;
            extended = false;
            for (; moved < count; moved++) Step(byCell);
            if (byCell && Parts[at].Text != "") from = to = at;
            // This returns Count even when fewer steps were possible. Word's MoveRight returns the
            // number of units actually moved, which is smaller at the end of the document.
            return count;
        }

        private void Step(bool byCell)
        {
            if (!byCell)
            {
                if (offset < Parts[at].Text.Length) offset++;
                else if (at + 1 < Parts.Count)
                {
                    at++;
                    offset = 0;
                }
                return;
            }
            for (int i = at + 1; i < Parts.Count && Parts[i].Table == Parts[at].Table && Parts[at].Table != 0; i++)
                if (!Parts[i].RowEnd)
                {
                    at = i;
                    offset = 0;
                    return;
                }
        }

        /// <summary>Moves Count characters left; the first step out of a selection collapses it to its start.</summary>
        public int MoveLeft(object Unit = null, object Count = null, object Extend = null)
        {
            int count = Count == null ? 1 : Convert.ToInt32(Count), moved = 0;
            // Only character steps are supported here, and Extend is ignored, so the selection is
            // never extended. Word also moves by words, cells and lines, and it extends the
            // selection when wdExtend is passed.
            if (Unit != null && Convert.ToInt32(Unit) != (int)WdUnits.wdCharacter) throw new NotSupportedException("MoveLeft " + Unit);
            if (from >= 0)
            {
                at = from;
                offset = 0;
                from = -1;
                moved = 1;
            }
            for (; moved < count; moved++)
            {
                if (offset > 0) offset--;
                else if (at > 0)
                {
                    at--;
                    offset = Parts[at].Text.Length;
                }
            }
            // As in MoveRight, Count is returned unchanged. Word returns the number of units
            // actually moved.
            return count;
        }

        /// <summary>Adds NumRows rows below the caret's row (Word adds them above; the templates are laid out for this).</summary>
        public void InsertRows(object NumRows = null)
        {
            document.InsertRows(at, NumRows == null ? 1 : Convert.ToInt32(NumRows));
        }

        public ParagraphFormat ParagraphFormat
        {
            get { return new ParagraphFormat(document, First, Last); }
        }

        public Range Range
        {
            get { return new Range(document, First, Last); }
        }

        public Cells Cells
        {
            get { return new Cells(document, First, Last); }
        }
    }

    public class Range
    {
        private readonly Document document;
        private readonly int first, last;

        internal Range(Document document, int first, int last)
        {
            this.document = document;
            this.first = first;
            this.last = last;
        }

        public Cells Cells
        {
            get { return new Cells(document, first, last); }
        }
    }

    public class Cells
    {
        private readonly Document document;
        private readonly int first, last;

        internal Cells(Document document, int first, int last)
        {
            this.document = document;
            this.first = first;
            this.last = last;
        }

        public void Merge()
        {
            document.Merge(first, last);
        }

        /// <summary>
        /// This stub's property can only be set, while Word's can also be read. Any value other
        /// than top or center gives bottom.
        /// </summary>
        public WdCellVerticalAlignment VerticalAlignment
        {
            set
            {
                for (int i = first; i <= last; i++)
                    document.Parts[i].VerticalAlign = value == WdCellVerticalAlignment.wdCellAlignVerticalTop ? "top"
                        : value == WdCellVerticalAlignment.wdCellAlignVerticalCenter ? "middle" : "bottom";
            }
        }
    }

    public class ParagraphFormat
    {
        private readonly Document document;
        private readonly int first, last;

        internal ParagraphFormat(Document document, int first, int last)
        {
            this.document = document;
            this.first = first;
            this.last = last;
        }

        /// <summary>
        /// This stub's property can only be set, while Word's can also be read.
        /// </summary>
        public WdParagraphAlignment Alignment
        {
            set
            {
                for (int i = first; i <= last; i++)
                    document.Parts[i].Align = value == WdParagraphAlignment.wdAlignParagraphLeft ? "left"
                        : value == WdParagraphAlignment.wdAlignParagraphCenter ? "center"
                        : value == WdParagraphAlignment.wdAlignParagraphRight ? "right" : "justify";
            }
        }

        /// <summary>In points.</summary>
        public float LeftIndent
        {
            set
            {
                for (int i = first; i <= last; i++) document.Parts[i].Indent = value;
            }
        }
    }
}
