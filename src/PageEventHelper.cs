using System.Windows.Forms;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace EvaGrup
{
    /// <summary>
    /// Footer of the landscape report: the program's name on the left and the page number on the
    /// right, in the 100pt bottom margin PDF leaves. The right edge comes from the page width.
    /// </summary>
    class PageEventHelper : PdfPageEventHelper
    {
        public override void OnEndPage(PdfWriter writer, Document document)
        {
            PdfContentByte cb = writer.DirectContent;
            ColumnText.ShowTextAligned(cb, Element.ALIGN_LEFT, new Phrase("Generado por EvaGrup© v. " + Application.ProductVersion, PDF.F_8_NORMAL), 30, 50, 0);
            ColumnText.ShowTextAligned(cb, Element.ALIGN_RIGHT, new Phrase("Página " + writer.PageNumber, PDF.F_8_NORMAL), document.PageSize.Width - 30, 50, 0);
        }
    }
}
