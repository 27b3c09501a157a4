/*
 * The document PrintControls.PrintPreview shows; the library names it only as that parameter's type.
 */
using System.Drawing.Printing;

namespace Sollemex.UILib
{
    public class PrintDocumentForText : PrintDocument
    {
    }
}
