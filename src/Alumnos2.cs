using System.Windows.Forms;

namespace EvaGrup
{
    // PENDIENTE #5
    public class Alumnos2 : Form { public Alumnos2(int id, int idCurso, string ruta) { } }
}
