using System.Windows.Forms;

namespace EvaGrup
{
    // PENDIENTE #7
    class PageEventHelper2 : iTextSharp.text.pdf.PdfPageEventHelper { }
}
