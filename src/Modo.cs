using System.Windows.Forms;

namespace EvaGrup
{
    // PENDIENTE #5
    public class Modo : Form { }
}
