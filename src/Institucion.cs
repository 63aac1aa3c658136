using System.Windows.Forms;

namespace EvaGrup
{
    // PENDIENTE #6
    public class Institucion : Form { public Institucion(int id) { } }
}
