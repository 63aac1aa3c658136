using System.Windows.Forms;

namespace EvaGrup
{
    // PENDIENTE #7
    public class Selector : Form { public Selector(string nombreEstablecimiento, string ruta, Principal main) { } }
}
