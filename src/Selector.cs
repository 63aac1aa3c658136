using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace EvaGrup
{
    /// <summary>
    /// Options of the PDF report. Each option combo lists its choices in the order of the value
    /// PDF reads, so the selected index is the value; the group combo carries -1, 0 or a group id.
    /// </summary>
    public partial class Selector : Form
    {
        private string Nombre_Establecimiento, Ruta;
        private Principal main;
        Conexion con = new Conexion();

        public Selector(string nombreEstablecimiento, string ruta, Principal main)
        {
            InitializeComponent();
            Nombre_Establecimiento = nombreEstablecimiento;
            Ruta = ruta;
            this.main = main;
            con.RutaExterna = ruta;
            Dictionary<string, string> grupos = new Dictionary<string, string>
            {
                { "-1", "Todos los grupos, cada uno con su resumen" },
                { "0", "Todos los grupos, un resumen" }
            };
            // Key "0" alone is how ListadoCursos says there are no groups.
            foreach (KeyValuePair<string, string> kvp in con.ListadoCursos())
                if (kvp.Key != "0")
                    grupos.Add(kvp.Key, kvp.Value);
            cboxGrupo.DataSource = new BindingSource(grupos, null);
            cboxGrupo.ValueMember = "Key";
            cboxGrupo.DisplayMember = "Value";
            cboxEdad.SelectedIndex = 0;
            cboxSexo.SelectedIndex = 0;
            cboxAusentes.SelectedIndex = 0;
            cboxEstado.SelectedIndex = 0;
        }

        private void btnGenerar_Click(object sender, EventArgs e)
        {
            SaveFileDialog Dialogo = new SaveFileDialog();
            Dialogo.Filter = "Archivos PDF (*.pdf)|*.pdf";
            Dialogo.Title = "Guardar PDF";
            Dialogo.FileName = "PDF PARA " + Nombre_Establecimiento.ToUpper() + " " + DateTime.Now.ToString("dd-MM-yyyy");
            if (Dialogo.ShowDialog(this) == DialogResult.OK)
                Generar(Path.GetFullPath(Dialogo.FileName));
        }

        /// <summary>
        /// Runs PDF on an STA thread (it shows Grafico forms) and closes the dialog; the main
        /// window's bar shows the progress. Returns the thread.
        /// </summary>
        private Thread Generar(string destino)
        {
            int tipo = int.Parse(((KeyValuePair<string, string>)cboxGrupo.SelectedItem).Key);
            int edad = cboxEdad.SelectedIndex, sexo = cboxSexo.SelectedIndex, ausentes = cboxAusentes.SelectedIndex, estado = cboxEstado.SelectedIndex;
            bool resumen = chkResumen.Checked;
            Thread Pdf = new Thread(() => new PDF(main, Ruta, destino, tipo, edad, sexo, ausentes, estado, resumen))
            {
                IsBackground = true
            };
            Pdf.SetApartmentState(ApartmentState.STA);
            Pdf.Start();
            Close();
            return Pdf;
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
