using System.Windows.Forms;

namespace EvaGrup
{
    // PENDIENTE #6
    public class Acerca : Form { }
}
