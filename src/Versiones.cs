using System.Windows.Forms;

namespace EvaGrup
{
    // PENDIENTE #6
    class Versiones { public string Version, Enlace; }
}
