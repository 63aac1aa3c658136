using System.Windows.Forms;

namespace EvaGrup
{
    // PENDIENTE #7
    class PageEventHelper : iTextSharp.text.pdf.PdfPageEventHelper { }
}
