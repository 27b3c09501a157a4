/*
 * The document PrintControls.PrintPreview shows: it holds the text it is made with and prints it
 * line by line, page by page, in PrintControls.PrintFont with the orientation of
 * PrintControls.Landscape, by the same rule as PrintControls' own page handler. Each print or
 * preview run starts again from the first line, so one document can be previewed and then printed.
 */
using System.Drawing;
using System.Drawing.Printing;
using System.IO;

namespace Sollemex.UILib
{
    public class PrintDocumentForText : PrintDocument
    {
        private string textToPrint;
        /// <summary>
        /// Reader over textToPrint for the current run; the page handler reads on from it.
        /// </summary>
        private StringReader textReader;

        public PrintDocumentForText(string text)
        {
            this.textToPrint = text;
        }

        protected override void OnBeginPrint(PrintEventArgs e)
        {
            this.textReader = new StringReader(this.textToPrint ?? "");
            this.DefaultPageSettings.Landscape = PrintControls.Landscape;
            base.OnBeginPrint(e);
        }

        protected override void OnPrintPage(PrintPageEventArgs ev)
        {
            base.OnPrintPage(ev);
            Font printFont = PrintControls.PrintFont;
            float lineHeight = printFont.GetHeight(ev.Graphics);
            float linesPerPage = ev.MarginBounds.Height / lineHeight;
            int currLine = 0;
            string aLine;

            // Stops when the page is full or the text runs out; the next page reads on.
            while (currLine < linesPerPage && ((aLine = this.textReader.ReadLine()) != null))
            {
                float yPos = ev.MarginBounds.Top + (currLine * lineHeight);
                ev.Graphics.DrawString(aLine, printFont, Brushes.Black, ev.MarginBounds.Left, yPos, new StringFormat());
                currLine++;
            }
            ev.HasMorePages = (this.textReader.Peek() != -1);
        }
    }
}
