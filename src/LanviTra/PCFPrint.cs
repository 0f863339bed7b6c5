using System;
using System.Drawing;
using System.Drawing.Printing;

namespace LanviTra
{
    /// <summary>
    /// Prints plain text across as many pages as it needs
    /// </summary>
    public class PCFPrint : PrintDocument
    {
        /// <summary>
        /// The font the text is printed in
        /// </summary>
        public Font PrinterFont = new Font("Arial", 10);

        /// <summary>
        /// The text to print
        /// </summary>
        public String TextToPrint = "";

        // The part of the text not yet printed
        private Int32 position;

        protected override void OnBeginPrint(PrintEventArgs e)
        {
            base.OnBeginPrint(e);
            position = 0;
        }

        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            base.OnPrintPage(e);

            Int32 chars, lines;
            String rest = TextToPrint.Substring(position);
            StringFormat format = new StringFormat(StringFormatFlags.LineLimit);

            // As much of the rest of the text as fits the margins goes on this page.
            e.Graphics.MeasureString(rest, PrinterFont, e.MarginBounds.Size, format, out chars, out lines);
            e.Graphics.DrawString(rest, PrinterFont, Brushes.Black, e.MarginBounds, format);

            position += chars;
            e.HasMorePages = chars > 0 && position < TextToPrint.Length;
        }
    }
}
