using System.Windows.Forms;

namespace EvaGrup
{
    // PENDIENTE #5
    public class Profesor : Form { public Profesor(int id, string ruta) { } }
}
