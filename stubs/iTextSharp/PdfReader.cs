// Replacement for iTextSharp 5 (not served by any registry): only the members the add-in calls,
// handing the work on to the PdfPig package.
using UglyToad.PdfPig;

namespace iTextSharp.text.pdf
{
    public class PdfReader
    {
        internal readonly PdfDocument Document;

        public PdfReader(string filename)
        {
            Document = PdfDocument.Open(filename);
        }

        public int NumberOfPages
        {
            get { return Document.NumberOfPages; }
        }

        public void Close()
        {
            Document.Dispose();
        }
    }
}

namespace iTextSharp.text.pdf.parser
{
    public static class PdfTextExtractor
    {
        /// <summary>The text of one page, numbered from 1, with its lines ended by '\n'.</summary>
        public static string GetTextFromPage(PdfReader reader, int pageNumber)
        {
            var page = reader.Document.GetPage(pageNumber);
            return UglyToad.PdfPig.DocumentLayoutAnalysis.TextExtractor.ContentOrderTextExtractor.GetText(page);
        }
    }
}
