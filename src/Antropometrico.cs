using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace EvaGrup
{
    /// <summary>
    /// MODO ANTROPOMÉTRICO: the group's members one at a time, in list order. A member left
    /// without weight and height is passed over unsaved (absent).
    /// </summary>
    public partial class Antropometrico : Form
    {
        Conexion con = new Conexion();
        int[] ids;
        int actual;
        DateTime nacimiento;

        public Antropometrico(int idCurso, string ruta)
        {
            InitializeComponent();
            con.RutaExterna = ruta;
            ids = con.ListaAlumnos(idCurso).Keys.Select(int.Parse).ToArray();
            if (ids.Length > 0)
                Mostrar();
        }

        private void Antropometrico_Load(object sender, EventArgs e)
        {
            if (ids.Length == 0)
            {
                MessageBox.Show("El grupo no tiene integrantes", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                DialogResult = DialogResult.Cancel;
            }
        }

        private void Mostrar()
        {
            string[] datos = con.DatosAlumnoPorId(ids[actual]);
            this.Text = "Modo antropométrico: integrante " + (actual + 1) + " de " + ids.Length;
            lblNumero.Text = datos[0];
            lblNombre.Text = datos[1];
            nacimiento = DateTime.ParseExact(datos[3], "dd-MM-yyyy", CultureInfo.InvariantCulture);
            dtpEvaluacion.Value = DateTime.Today;
            txtPeso.Text = txtTalla.Text = "";
            dtpEvaluacion_ValueChanged(null, null);
            txtPeso.Focus();
        }

        private void dtpEvaluacion_ValueChanged(object sender, EventArgs e)
        {
            lblEdad.Text = Util.ObtenerEdad(nacimiento, dtpEvaluacion.Value.Date);
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            double peso, talla;
            if (!Alumnos.Medida(txtPeso.Text, out peso) || !Alumnos.Medida(txtTalla.Text, out talla))
                return;
            if ((peso > 0 || talla > 0) && !con.GuardarMedicion(ids[actual], dtpEvaluacion.Value.ToString("yyyy-MM-dd"), peso, talla))
                return;
            if (++actual < ids.Length)
                Mostrar();
            else
                Close();
        }

        private void btnCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
