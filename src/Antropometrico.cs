using System.Windows.Forms;

namespace EvaGrup
{
    // PENDIENTE #5
    public class Antropometrico : Form { public Antropometrico(int idCurso, string ruta) { } }
}
