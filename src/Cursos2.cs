/*
 * Dialog that adds a course or edits an existing one, picking its professor in charge from a combo
 * box bound to Conexion.ListadoProfesores. The constructor chooses the mode from its int argument
 * and points the Conexion at the given path before any query. Load binds the professor list and,
 * when editing, selects the course's current professor. Accepting checks both fields and closes
 * only when the add or update call reports success.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace EvaGrup
{
    public partial class Cursos2 : Form
    {
        /// <summary>
        /// Stays 0 when adding; it is set from tipo only in edit mode.
        /// </summary>
        int idCurso;
        /// <summary>
        /// False unless tipo is 0, so any nonzero tipo means edit mode.
        /// </summary>
        Boolean agregar;

        Conexion con = new Conexion();

        public Cursos2(int tipo, string ruta)
        {
            InitializeComponent();
            // Must be set first, because CargarDatosModificar already queries through con in edit
            // mode.
            con.RutaExterna = ruta;
            if (tipo == 0)
            {
                this.Text = "Agregar curso";
                agregar = true;
            }
            else
            {
                // In edit mode tipo is the course Id; for example, 12 loads the name of course 12.
                idCurso = tipo;
                this.Text = "Modificar curso";
                //llenar los datos de los textbox
                CargarDatosModificar();
            }

        }

        #region metodos
        /// <summary>
        /// Binds the combo and fills the name. Load binds the combo again and then selects the
        /// current professor.
        /// </summary>
        private void CargarDatosModificar()
        {
            cboxProfesores.DataSource = null;
            // Each item is shown by its Key and stored by its Value. btnAceptar_Click casts items
            // to KeyValuePair<string, string> and parses Value as the professor Id.
            cboxProfesores.DataSource = new BindingSource(con.ListadoProfesores(), null);
            cboxProfesores.ValueMember = "Value";
            cboxProfesores.DisplayMember = "Key";

            txtNombreCurso.Text = con.NombreCurso(idCurso);
        }

        #endregion

        private void Cursos2_Load(object sender, EventArgs e)
        {
            LlenarListadoProfesores();
            // Al modificar, el encargado actual del curso queda seleccionado.
            if (!agregar)
                cboxProfesores.SelectedValue = con.ProfesorPorIdCurso(idCurso).ToString();
        }

        private void LlenarListadoProfesores()
        {
            cboxProfesores.DataSource = null;
            cboxProfesores.DataSource = new BindingSource(con.ListadoProfesores(), null);
            cboxProfesores.ValueMember = "Value";
            cboxProfesores.DisplayMember = "Key";
        }

        private void btnAgregarProfe_Click(object sender, EventArgs e)
        {
            // Profesor gets 0 and the same path. After the modal dialog closes, the list is
            // rebound so a newly added professor appears.
            Profesor nuevoProfesor = new Profesor(0, con.RutaExterna);
            nuevoProfesor.ShowDialog();
            this.LlenarListadoProfesores();
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            // Checks the professor first, then that the name is non-empty. A name made only of
            // spaces counts as entered.
            if (cboxProfesores.SelectedItem == null)
                MessageBox.Show("Falta seleccionar el encargado del curso", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            else if (txtNombreCurso.Text.Length > 0){
                //Agregar
                if (agregar)
                {
                    string nombreCurso = txtNombreCurso.Text;
                    // For example, an item whose Value is "5" yields professor 5.
                    int idProfesor = int.Parse(((KeyValuePair<string, string>)cboxProfesores.SelectedItem).Value);
                    
                    // Close runs only on a true result; on false the dialog stays open with its
                    // inputs.
                    if (con.AgregarCurso(nombreCurso, idProfesor))
                    {
                        Close();
                    }
                }
                //Modificar
                else
                {
                    string nombreCurso = txtNombreCurso.Text;
                    int idProfesor = int.Parse(((KeyValuePair<string, string>)cboxProfesores.SelectedItem).Value);

                    if (con.ModificarCurso(idCurso, nombreCurso, idProfesor))
                    {
                        Close();
                    }
                }
            }
            else
            {
                MessageBox.Show("Falta ingresar el nombre del curso", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            

        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
