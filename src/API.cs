using System.Windows.Forms;

namespace EvaGrup
{
    // PENDIENTE #6
    class API { public string ObtenerJson(string url) { return null; } }
}
