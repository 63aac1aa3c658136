using System;
using System.Windows.Forms;

namespace EvaGrup
{
    public partial class Institucion : Form
    {
        int idInstitucion;
        Conexion con = new Conexion();

        public Institucion(int id)
        {
            InitializeComponent();
            idInstitucion = id;
            if (id == 0)
            {
                this.Text = "Agregar institución";
            }
            else
            {
                this.Text = "Modificar institución";
                string[] i = con.BuscarInstitucion(id);
                txtNombre.Text = i[1];
                txtDireccion.Text = i[2];
                txtCiudad.Text = i[3];
                txtFono.Text = i[4];
                chkActiva.Checked = i[5] == "1";
            }
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            if (txtNombre.Text.Length > 0)
            {
                if (con.GuardarInstitucion(idInstitucion, txtNombre.Text, txtDireccion.Text, txtCiudad.Text, txtFono.Text, chkActiva.Checked))
                {
                    Close();
                }
            }
            else
            {
                MessageBox.Show("Falta ingresar el nombre de la institución", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
