/*
 * Add-or-edit dialog for one course member: id 0 opens a blank form numbered after the course's
 * current member count, and any other id fills the controls from two Conexion lookups. Saving runs
 * the two shared static checks on the name, RUT, weight and height, stores the member, and stores
 * the measurement only when that save returns a positive id. The form closes only when both saves
 * succeed. The age label follows both date pickers.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace EvaGrup
{
    /// <summary>
    /// MODO COMPLETO: every stored field of one member, its measurement included.
    /// </summary>
    public partial class Alumnos : Form
    {
        /// <summary>
        /// An idAlumno of 0 means a new member; idCurso is the course the member is saved under.
        /// </summary>
        int idAlumno, idCurso;
        Conexion con = new Conexion();

        public Alumnos(int id, int idCurso, string ruta)
        {
            InitializeComponent();
            // Set before any query so that the lookups below use this path.
            con.RutaExterna = ruta;
            idAlumno = id;
            this.idCurso = idCurso;
            cboSexo.SelectedIndex = 0;
            if (id == 0)
            {
                this.Text = "Agregar integrante";
                // For example, a course with 12 members proposes list number 13.
                numNumero.Value = con.CantidadAlumnosCurso(idCurso) + 1;
                dtpEvaluacion.Checked = false;
            }
            else
            {
                this.Text = "Modificar integrante";
                string[] datos = con.DatosAlumnoPorId(id);
                string[] alumno = con.BuscarAlumno(id);
                // List number, sex, evaluation date, weight, height and RUT come from datos; name,
                // code, birth date, mail and key come from alumno, whose dates use a different
                // format.
                numNumero.Value = int.Parse(datos[0]);
                txtNombre.Text = alumno[1];
                txtRut.Text = datos[8];
                // A stored "1" maps to index 0 (Masculino) and anything else to Femenino; saving
                // reverses this.
                cboSexo.SelectedIndex = datos[2] == "1" ? 0 : 1;
                dtpNacimiento.Value = DateTime.ParseExact(alumno[5], "yyyy-MM-dd", CultureInfo.InvariantCulture);
                txtCodigo.Text = alumno[4];
                txtCorreo.Text = alumno[7];
                txtClave.Text = alumno[8];
                // "00-00-0000" means no evaluation date, so the picker is unchecked instead of
                // parsed.
                if (datos[4] == "00-00-0000")
                    dtpEvaluacion.Checked = false;
                else
                    dtpEvaluacion.Value = DateTime.ParseExact(datos[4], "dd-MM-yyyy", CultureInfo.InvariantCulture);
                // A stored 0 shows as empty, which Medida reads back as 0.
                txtPeso.Text = datos[5] == "0" ? "" : datos[5];
                txtTalla.Text = datos[6] == "0" ? "" : datos[6];
            }
            // Called directly so the label is filled even when no picker value changed above.
            Fechas_ValueChanged(null, null);
        }

        /// <summary>
        /// Shared with Alumnos2: an empty RUT gives "" and "", a valid one its body without dots and
        /// its check digit; false (after telling the user) when the name is empty or the RUT wrong.
        /// </summary>
        internal static bool Identificacion(string nombre, string texto, out string rut, out string dv)
        {
            rut = dv = "";
            if (nombre.Trim().Length == 0)
            {
                MessageBox.Show("Falta ingresar el nombre", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            // For example, " 12.345.678-k " becomes "12345678K", whose last character is the check
            // digit.
            texto = texto.Trim().ToUpper().Replace(".", "").Replace("-", "");
            if (texto.Length == 0)
                return true;
            if (!Util.Validar(texto))
            {
                MessageBox.Show("El RUT ingresado no es válido", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            rut = texto.Substring(0, texto.Length - 1);
            dv = texto.Substring(texto.Length - 1);
            return true;
        }

        /// <summary>
        /// Weight or height as typed, with comma or point; empty is 0 (not measured). Shared with
        /// Antropometrico.
        /// </summary>
        internal static bool Medida(string texto, out double valor)
        {
            valor = 0;
            texto = texto.Trim().Replace(',', '.');
            // && binds before ||: empty input passes with 0, and a parsed value must be
            // non-negative; "72,5" gives 72.5, while "-3" fails.
            if (texto.Length == 0 || double.TryParse(texto, NumberStyles.Float, CultureInfo.InvariantCulture, out valor) && valor >= 0)
                return true;
            MessageBox.Show("El peso o la talla no es un número válido", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return false;
        }

        private void Fechas_ValueChanged(object sender, EventArgs e)
        {
            // Age runs to the evaluation date when its box is checked, otherwise to today.
            lblEdad.Text = "Edad: " + Util.ObtenerEdad(dtpNacimiento.Value.Date, dtpEvaluacion.Checked ? dtpEvaluacion.Value.Date : DateTime.Today);
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            string rut, dv;
            double peso, talla;
            // Short-circuit evaluation stops at the first failed check, so only one message is
            // shown.
            if (!Identificacion(txtNombre.Text, txtRut.Text, out rut, out dv) || !Medida(txtPeso.Text, out peso) || !Medida(txtTalla.Text, out talla))
                return;
            int id = con.GuardarAlumno(idAlumno, idCurso, (int)numNumero.Value, txtNombre.Text.Trim(), rut, dv, cboSexo.SelectedIndex == 0 ? 1 : 0,
                dtpNacimiento.Value.Date, txtCodigo.Text.Trim(), txtCorreo.Text.Trim(), txtClave.Text);
            // An unchecked date is sent as null; when either save fails, the form stays open.
            if (id > 0 && con.GuardarMedicion(id, dtpEvaluacion.Checked ? dtpEvaluacion.Value.ToString("yyyy-MM-dd") : null, peso, talla))
                Close();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
