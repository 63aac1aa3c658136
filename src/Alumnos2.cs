using System;
using System.Globalization;
using System.Windows.Forms;

namespace EvaGrup
{
    /// <summary>
    /// MODO IDENTIFICACIÓN: only list number, name, RUT, sex and birth date; the member's code,
    /// e-mail, password and measurement stay as stored.
    /// </summary>
    public partial class Alumnos2 : Form
    {
        int idAlumno, idCurso;
        string codigo = "", correo = "", clave = "";
        Conexion con = new Conexion();

        public Alumnos2(int id, int idCurso, string ruta)
        {
            InitializeComponent();
            con.RutaExterna = ruta;
            idAlumno = id;
            this.idCurso = idCurso;
            cboSexo.SelectedIndex = 0;
            if (id == 0)
            {
                this.Text = "Agregar integrante";
                numNumero.Value = con.CantidadAlumnosCurso(idCurso) + 1;
            }
            else
            {
                this.Text = "Modificar integrante";
                string[] datos = con.DatosAlumnoPorId(id);
                string[] alumno = con.BuscarAlumno(id);
                numNumero.Value = int.Parse(datos[0]);
                txtNombre.Text = alumno[1];
                txtRut.Text = datos[8];
                cboSexo.SelectedIndex = datos[2] == "1" ? 0 : 1;
                dtpNacimiento.Value = DateTime.ParseExact(alumno[5], "yyyy-MM-dd", CultureInfo.InvariantCulture);
                codigo = alumno[4];
                correo = alumno[7];
                clave = alumno[8];
            }
            Fechas_ValueChanged(null, null);
        }

        private void Fechas_ValueChanged(object sender, EventArgs e)
        {
            lblEdad.Text = "Edad: " + Util.ObtenerEdad(dtpNacimiento.Value.Date, DateTime.Today);
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            string rut, dv;
            if (Alumnos.Identificacion(txtNombre.Text, txtRut.Text, out rut, out dv) &&
                con.GuardarAlumno(idAlumno, idCurso, (int)numNumero.Value, txtNombre.Text.Trim(), rut, dv, cboSexo.SelectedIndex == 0 ? 1 : 0,
                    dtpNacimiento.Value.Date, codigo, correo, clave) > 0)
                Close();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
