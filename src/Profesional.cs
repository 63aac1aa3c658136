using System;
using System.Windows.Forms;

namespace EvaGrup
{
    public partial class Profesional : Form
    {
        int idProfesional, idInstitucion;
        Conexion con = new Conexion();

        public Profesional(bool nuevo, int id)
        {
            InitializeComponent();
            if (nuevo)
            {
                this.Text = "Agregar profesional";
                idInstitucion = id;
            }
            else
            {
                this.Text = "Modificar profesional";
                idProfesional = id;
                string[] p = con.BuscarProfesional(id);
                txtNombre.Text = p[1];
                txtRut.Text = p[2];
                txtProfesion.Text = p[3];
                txtCorreo.Text = p[4];
                txtFono.Text = p[5];
                idInstitucion = int.Parse(p[6]);
                chkActivo.Checked = p[7] == "1";
            }
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            if (txtNombre.Text.Length == 0)
            {
                MessageBox.Show("Falta ingresar el nombre del profesional", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else if (txtRut.Text.Length > 0 && !Util.Validar(txtRut.Text))
            {
                MessageBox.Show("El RUT ingresado no es válido", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else if (con.GuardarProfesional(idProfesional, idInstitucion, txtNombre.Text, Util.Formatear(txtRut.Text), txtProfesion.Text, txtCorreo.Text, txtFono.Text, chkActivo.Checked))
            {
                Close();
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
