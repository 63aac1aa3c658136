using System.Windows.Forms;

namespace EvaGrup
{
    // PENDIENTE #6
    public class Actualizar : Form { public Actualizar(string version, string enlace) { } }
}
