/*
 * Update notice: shows the offered version and, on Descargar, passes the stored link to
 * Process.Start before closing; Cerrar only closes the form.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace EvaGrup
{
    public partial class Actualizar : Form
    {
        /// <summary>
        /// Link from the constructor, used only by the download button.
        /// </summary>
        string Enlace;

        public Actualizar(string version, string enlace)
        {
            InitializeComponent();
            Enlace = enlace;
            lblMensaje.Text = "Está disponible la nueva versión " + version + " de EvaGrup©.";
        }

        private void btnDescargar_Click(object sender, EventArgs e)
        {
            Process.Start(Enlace);
            Close();
        }

        private void btnCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
