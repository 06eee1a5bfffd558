// Stand-in for Word's object model (Microsoft.Office.Interop.Word): only the members the add-in
// calls. A document is read from a .docx with NPOI; its text is kept as Word gives it, each
// paragraph ending in '\r', and Find searches that text as Word's Find does.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using NPOI.XWPF.UserModel;

namespace Microsoft.Office.Interop.Word
{
    public enum WdFindWrap
    {
        wdFindStop = 0,
        wdFindContinue = 1,
        wdFindAsk = 2
    }

    public class Application
    {
        public Document ActiveDocument { get; internal set; }

        public bool ScreenUpdating { get; set; } = true;
    }

    public class Document
    {
        internal string Text;

        /// <summary>Raised by Range.Select with the start and end of the new selection.</summary>
        internal event Action<int, int> Selected;

        internal Document(string fullName, string text, bool saved)
        {
            FullName = fullName;
            Text = text;
            Saved = saved;
        }

        /// <summary>Opens a .docx: its body in order, each paragraph ending in '\r', each table
        /// cell in "\r\a" and each row in a further "\r\a", as Word's Content.Text gives them.</summary>
        internal static Document Open(string path)
        {
            var text = new StringBuilder();
            using (var stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                foreach (IBodyElement element in new XWPFDocument(stream).BodyElements)
                {
                    if (element is XWPFParagraph paragraph)
                    {
                        text.Append(paragraph.ParagraphText).Append('\r');
                    }
                    else if (element is XWPFTable table)
                    {
                        foreach (XWPFTableRow row in table.Rows)
                        {
                            foreach (XWPFTableCell cell in row.GetTableCells())
                            {
                                text.Append(string.Join("\r", cell.Paragraphs.Select(p => p.ParagraphText))).Append("\r\a");
                            }
                            text.Append("\r\a");
                        }
                    }
                }
            }
            return new Document(Path.GetFullPath(path), text.ToString(), true);
        }

        public string FullName { get; private set; }

        /// <summary>False once the document differs from its file; code may set it, as in Word.</summary>
        public bool Saved { get; set; }

        public Range Content
        {
            get { return new Range(this, 0, Text.Length); }
        }

        public Range Range(int Start, int End)
        {
            return new Range(this, Start, End);
        }

        internal void Select(int start, int end)
        {
            Selected?.Invoke(start, end);
        }
    }

    public class Range
    {
        internal readonly Document Document;
        private Find find;

        internal Range(Document document, int start, int end)
        {
            Document = document;
            Start = start;
            End = end;
        }

        public int Start { get; set; }

        public int End { get; set; }

        public string Text
        {
            get { return Document.Text.Substring(Start, End - Start); }
        }

        public Find Find
        {
            get { return find ?? (find = new Find(this)); }
        }

        public void Select()
        {
            Document.Select(Start, End);
        }
    }

    public class Find
    {
        private readonly Range range;
        private int limit = -1;

        internal Find(Range range)
        {
            this.range = range;
        }

        public string Text { get; set; }

        /// <summary>False: full-width and half-width forms match each other.</summary>
        public bool MatchByte { get; set; } = true;

        public bool Forward { get; set; } = true;

        public WdFindWrap Wrap { get; set; }

        public bool Found { get; private set; }

        public void ClearFormatting()
        {
        }

        /// <summary>Searches forward, ignoring case as Word does by default, from the range's start
        /// or after the last hit up to the range's first end; a hit moves the range onto it.</summary>
        public bool Execute(object FindText = null, object MatchCase = null, object MatchWholeWord = null,
            object MatchWildcards = null, object MatchSoundsLike = null, object MatchAllWordForms = null,
            object Forward = null, object Wrap = null, object Format = null, object ReplaceWith = null,
            object Replace = null, object MatchKashida = null, object MatchDiacritics = null,
            object MatchAlefHamza = null, object MatchControl = null)
        {
            if (limit < 0) limit = range.End;
            int from = Found ? range.End : range.Start;
            var options = MatchByte ? CompareOptions.IgnoreCase : CompareOptions.IgnoreCase | CompareOptions.IgnoreWidth;
            int at = string.IsNullOrEmpty(Text) || from > limit ? -1
                : CultureInfo.InvariantCulture.CompareInfo.IndexOf(range.Document.Text, Text, from, limit - from, options);
            Found = at >= 0;
            if (Found)
            {
                range.Start = at;
                range.End = at + Text.Length;
            }
            return Found;
        }
    }
}
