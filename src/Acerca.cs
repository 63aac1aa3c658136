/*
 * About dialog: adds the running product version after the designer's "Versión" text and closes on
 * its button.
 */
using System;
using System.Windows.Forms;

namespace EvaGrup
{
    public partial class Acerca : Form
    {
        public Acerca()
        {
            InitializeComponent();
            lblVersion.Text += " " + Application.ProductVersion;
        }

        private void btnCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
