// Stand-in for Microsoft.Office.Interop.Word: Word is not on this machine (see README, "Stand-ins").
// Only the members the program calls. A document is a row of parts: paragraphs, table cells and
// each table row's end mark, read from a plain-text template (see Document.Open). The selection
// types text into them and moves as Word's does: one character step crosses a cell's or a row's
// end mark, a cell step selects the next cell. When the program makes the application visible,
// every document is written as an .html file to the folder "Office" beside the program.
using System;
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Word
{
    public class Application
    {
        private bool visible;

        public Application()
        {
            Documents = new Documents();
        }

        public Documents Documents { get; private set; }

        /// <summary>The selection of the active document, the one added last.</summary>
        public Selection Selection
        {
            get { return Documents.Active.Selection; }
        }

        public bool ScreenUpdating { get; set; }

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                if (value) Documents.Show();
            }
        }

        public float CentimetersToPoints(float Centimeters)
        {
            return Centimeters * 72f / 2.54f;
        }
    }

    public class Documents
    {
        private readonly List<Document> documents = new List<Document>();

        internal Document Active
        {
            get { return documents[documents.Count - 1]; }
        }

        /// <summary>A new document from the template file.</summary>
        public Document Add(object Template = null, object NewTemplate = null, object DocumentType = null, object Visible = null)
        {
            Document document = Document.Open((string)Template);
            documents.Add(document);
            return document;
        }

        internal void Show()
        {
            foreach (Document document in documents) document.Show();
        }
    }

    public enum WdUnits
    {
        wdCharacter = 1,
        wdCell = 12
    }

    public enum WdGoToItem
    {
        wdGoToBookmark = -1
    }

    public enum WdMovementType
    {
        wdMove = 0,
        wdExtend = 1
    }

    public enum WdParagraphAlignment
    {
        wdAlignParagraphLeft = 0,
        wdAlignParagraphCenter = 1,
        wdAlignParagraphRight = 2,
        wdAlignParagraphJustify = 3
    }

    public enum WdCellVerticalAlignment
    {
        wdCellAlignVerticalTop = 0,
        wdCellAlignVerticalCenter = 1,
        wdCellAlignVerticalBottom = 3
    }
}
