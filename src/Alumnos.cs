using System.Windows.Forms;

namespace EvaGrup
{
    // PENDIENTE #5
    public class Alumnos : Form { public Alumnos(int id, int idCurso, string ruta) { } }
}
