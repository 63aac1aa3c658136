using System.Windows.Forms;

namespace EvaGrup
{
    // PENDIENTE #5
    public class Completa : Form { public Completa(int idCurso, string ruta) { } }
}
