using System;
using System.Windows.Forms;

namespace EvaGrup
{
    /// <summary>
    /// Grupos' help picture: what each entry mode is for.
    /// </summary>
    public partial class Modo : Form
    {
        public Modo()
        {
            InitializeComponent();
        }

        private void btnCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
