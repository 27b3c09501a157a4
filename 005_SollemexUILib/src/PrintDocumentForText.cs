/*
 * A PrintDocument that prints a string, line by line, in a given font (PrintControls.PrintFont
 * unless another is passed) with the page orientation of PrintControls.Landscape. Each print or
 * preview run starts again from the first line, so one document can be previewed and then
 * printed.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;

namespace Sollemex.UILib
{
    public class PrintDocumentForText : PrintDocument
    {
        private string textToPrint;
        private Font printFont;
        /// <summary>
        /// Reader over textToPrint for the current run; the page handler reads on from it.
        /// </summary>
        private StringReader textReader;

        public PrintDocumentForText(string text)
            : this(text, PrintControls.PrintFont)
        {
        }

        public PrintDocumentForText(string text, Font font)
        {
            this.textToPrint = text;
            this.printFont = font;
            this.DefaultPageSettings.Landscape = PrintControls.Landscape;
        }

        protected override void OnBeginPrint(PrintEventArgs e)
        {
            this.textReader = new StringReader(this.textToPrint ?? "");
            base.OnBeginPrint(e);
        }

        protected override void OnPrintPage(PrintPageEventArgs ev)
        {
            base.OnPrintPage(ev);
            float lineHeight = this.printFont.GetHeight(ev.Graphics);
            float linesPerPage = ev.MarginBounds.Height / lineHeight;
            float leftMargin = ev.MarginBounds.Left;
            float topMargin = ev.MarginBounds.Top;
            int currLine = 0;
            string aLine;

            // Stops when the page is full or the text runs out; the next page reads on.
            while (currLine < linesPerPage && ((aLine = this.textReader.ReadLine()) != null))
            {
                float yPos = topMargin + (currLine * lineHeight);
                ev.Graphics.DrawString(aLine, this.printFont, Brushes.Black, leftMargin, yPos, new StringFormat());
                currLine++;
            }
            ev.HasMorePages = (this.textReader.Peek() != -1);
        }

        protected override void OnEndPrint(PrintEventArgs e)
        {
            this.textReader.Dispose();
            this.textReader = null;
            base.OnEndPrint(e);
        }
    }
}
