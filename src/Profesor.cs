using System;
using System.Windows.Forms;

namespace EvaGrup
{
    /// <summary>
    /// Adds (id 0) or edits a staff member; the RUT is stored formatted.
    /// </summary>
    public partial class Profesor : Form
    {
        int idProfesor;
        Conexion con = new Conexion();

        public Profesor(int id, string ruta)
        {
            InitializeComponent();
            con.RutaExterna = ruta;
            idProfesor = id;
            this.Text = id == 0 ? "Agregar encargado" : "Modificar encargado";
            if (id != 0)
            {
                string[] datos = con.ProfesorPorId(id);
                txtNombre.Text = datos[1];
                txtCorreo.Text = datos[2];
                txtRut.Text = datos[3];
            }
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            string rut = txtRut.Text.Trim().ToUpper();
            if (txtNombre.Text.Trim().Length == 0)
                MessageBox.Show("Falta ingresar el nombre del encargado", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            else if (rut.Length > 0 && !Util.Validar(rut))
                MessageBox.Show("El RUT ingresado no es válido", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            else if (con.GuardarProfesor(idProfesor, txtNombre.Text.Trim(), txtCorreo.Text.Trim(), Util.Formatear(rut)))
                Close();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
