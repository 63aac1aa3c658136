using System.Windows.Forms;

namespace EvaGrup
{
    // PENDIENTE #5
    public class Profesores : Form { public Profesores(string ruta) { } }
}
