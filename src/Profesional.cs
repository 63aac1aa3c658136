using System.Windows.Forms;

namespace EvaGrup
{
    // PENDIENTE #6
    public class Profesional : Form { public Profesional(bool nuevo, int id) { } }
}
