/*
 * Shows groups in the left grid and the selected group's members in the right grid, and opens
 * modal dialogs to add, edit, delete and list them. Every handler reads the group id from the
 * hidden column 0 of the current row of gridCursos, and the member id from the hidden column 0 of
 * gridAlumnos. After a dialog closes, Grupos_Load rebuilds both grids, or gridCursos_CellClick
 * rebuilds only the member list. ComboModo decides which member dialog opens and relabels the
 * member buttons. When no row is selected, the resulting exceptions are caught and shown as a
 * message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace EvaGrup
{
    public partial class Grupos : Form
    {
        /// <summary>
        /// One connection object is shared by every handler; the path set on it in the constructor
        /// is handed to each child dialog.
        /// </summary>
        Conexion con = new Conexion();
        public Grupos(string ruta)
        {
            InitializeComponent();
            con.RutaExterna = ruta;
            // Setting the index raises SelectedIndexChanged before Load. That enables the modify
            // button and gives the add button its "&Agregar" label; the member-list refresh it
            // triggers finds no current group cell yet, so it throws and its own catch swallows
            // the exception.
            ComboModo.SelectedIndex = 0;
        }

        /// <summary>
        /// Also used as the refresh after dialogs and deletes. It rebuilds both columns and rows,
        /// then selects again the group that was selected (the first one on opening) and lists its
        /// members.
        /// </summary>
        private void Grupos_Load(object sender, EventArgs e)
        {
            // The row index is saved before the grid is cleared so the same position can be
            // selected again; with no current cell it falls back to row 0.
            int fila = gridCursos.CurrentCell == null ? 0 : gridCursos.CurrentCell.RowIndex;
            Estilos.dgv(gridCursos);
            Estilos.dgv(gridAlumnos);

            gridCursos.Columns.Clear();
            gridCursos.Rows.Clear();
            gridCursos.Columns.Add("col0", "Id");
            gridCursos.Columns.Add("col1", "Grupo");
            gridCursos.Columns.Add("col2", "Encargado");
            gridCursos.Columns.Add("col3", "Alumnos");

            foreach (KeyValuePair<string, string> item in con.ListadoCursos())
            {
                // Course keys are parsed as integers, so a key that is not numeric throws here;
                // Load has no catch around this loop.
                int idCurso = int.Parse(item.Key);
                string nombreCurso = item.Value;
                int idProf = con.ProfesorPorIdCurso(idCurso);
                string[] datosProfesor = con.ProfesorPorId(idProf);
                // The second element of the teacher record is the one shown under "Encargado".
                string nombreProfe = datosProfesor[1];
                int cantAlumnos = con.CantidadAlumnosCurso(idCurso);

                gridCursos.Rows.Add(idCurso, nombreCurso, nombreProfe, cantAlumnos);
            }
            // The column is hidden only after the rows are filled; the handlers still read the id
            // from Cells[0].
            gridCursos.Columns[0].Visible = false;

            try   // Para seleccionar el primer elemento de la tabla
            {
                // Math.Min keeps the saved row in range when the list has shrunk: with fila 3 and
                // three rows left, row 2 is selected. With no rows the index is -1, the indexer
                // throws, and the catch leaves nothing selected.
                gridCursos.CurrentCell = gridCursos[1, Math.Min(fila, gridCursos.Rows.Count - 1)];
                gridCursos.Select();
            }
            catch (Exception) { }
            // A null argument is acceptable because gridCursos_CellClick reads only
            // gridCursos.CurrentCell, never its event arguments.
            gridCursos_CellClick(sender, null);
        }

        private void btnAgregarCurso_Click(object sender, EventArgs e)
        {
            // An id of 0 is passed here, whereas the modify handler passes the selected group's
            // id.
            Cursos2 cursos = new Cursos2(0, con.RutaExterna);
            cursos.ShowDialog();
            cursos.Dispose();
            Grupos_Load(sender, e);
        }

        private void btnModificarCurso_Click(object sender, EventArgs e)
        {
            try
            {
                int pos = gridCursos.CurrentCell.RowIndex;
                int idCurs = int.Parse(gridCursos.Rows[pos].Cells[0].FormattedValue.ToString());
                Cursos2 cursos = new Cursos2(idCurs, con.RutaExterna);
                cursos.ShowDialog();
                cursos.Dispose();
                Grupos_Load(sender, e);
            }
            catch (Exception)
            {
                MessageBox.Show("Debe seleccionar un grupo/curso");
            }
        }

        /// <summary>
        /// Removal happens only after the user answers Yes, and the grids reload only when
        /// BorrarCurso returns true; the prompt warns that the group's members go with it.
        /// </summary>
        private void btnEliminarCurso_Click(object sender, EventArgs e)
        {
            try
            {
                int pos = gridCursos.CurrentCell.RowIndex;
                int idCurs = int.Parse(gridCursos.Rows[pos].Cells[0].FormattedValue.ToString());

                if (MessageBox.Show("¿Desea eliminar este grupo? Esta acción no se puede deshacer y tambien eliminará a los integrantes del grupo", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (con.BorrarCurso(idCurs))
                    {
                        Grupos_Load(sender, e);
                    }
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Debe seleccionar un curso");
            }
            
        }

        private void btnAgregarAlumno_Click(object sender, EventArgs e)
        {
            try
            {
                int pos = gridCursos.CurrentCell.RowIndex;
                int idCurs = int.Parse(gridCursos.Rows[pos].Cells[0].FormattedValue.ToString());

                // The member dialogs are opened only for a positive group id.
                if (idCurs <= 0)
                    MessageBox.Show("No hay un curso/grupo para ingresar a los pacientes.", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                else if (ComboModo.SelectedIndex == 0)
                {
                    // Mode 0 opens Alumnos and mode 1 opens Alumnos2, both with member id 0 and
                    // the selected group.
                    Alumnos alumno = new Alumnos(0, idCurs, con.RutaExterna);
                    alumno.ShowDialog();
                    alumno.Dispose();
                    Grupos_Load(sender, e);
                }

                else if (ComboModo.SelectedIndex == 1)
                {
                    Alumnos2 alumno = new Alumnos2(0, idCurs, con.RutaExterna);
                    alumno.ShowDialog();
                    alumno.Dispose();
                    Grupos_Load(sender, e);
                }

                else if (ComboModo.SelectedIndex == 2)
                {
                    try
                    {
                        // In mode 2 the group id is read again from the same current row inside a
                        // nested catch, which shows its own message.
                        pos = gridCursos.CurrentCell.RowIndex;
                        idCurs = int.Parse(gridCursos.Rows[pos].Cells[0].FormattedValue.ToString());

                        if (idCurs <= 0)
                            MessageBox.Show("No hay un curso/grupo para ingresar a los pacientes.", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                        else
                        {
                            // This dialog takes only the group id. After it closes, only the
                            // member list is rebuilt, not the head counts in gridCursos.
                            Antropometrico alumnos = new Antropometrico(idCurs, con.RutaExterna);
                            alumnos.ShowDialog();
                            alumnos.Dispose();

                            // The arguments built here are not read by gridCursos_CellClick, so
                            // the member list is rebuilt for whichever group is still current.
                            DataGridViewCellEventArgs ee = new DataGridViewCellEventArgs(pos, 0);
                            gridCursos_CellClick(sender, ee);  // Devuelve a la celda normal
                        }
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("Debe seleccionar un grupo");
                    }

                }
            }
            catch (Exception)
            {
                MessageBox.Show("Debe seleccionar un grupo");
            }
        }

        /// <summary>
        /// Only modes 0 and 1 have a branch. In mode 2 the button is disabled by
        /// ComboModo_SelectedIndexChanged, and a click would do nothing.
        /// </summary>
        private void btnModificarAlumno_Click(object sender, EventArgs e)
        {
            try
            {
                if (ComboModo.SelectedIndex == 0)
                {
                    try
                    {
                        int posA = gridAlumnos.CurrentCell.RowIndex;
                        int idA = int.Parse(gridAlumnos.Rows[posA].Cells[0].FormattedValue.ToString());

                        int pos = gridCursos.CurrentCell.RowIndex;
                        int idCurs = int.Parse(gridCursos.Rows[pos].Cells[0].FormattedValue.ToString());

                        Alumnos alumno = new Alumnos(idA, idCurs, con.RutaExterna);
                        alumno.ShowDialog();
                        alumno.Dispose();

                        // Editing does not change how many members a group has, so only the member
                        // list is refreshed here.
                        DataGridViewCellEventArgs ee = new DataGridViewCellEventArgs(pos, 0);
                        gridCursos_CellClick(sender, ee);  // Devuelve a la celda normal
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("Debe seleccionar un alumno");
                    }
                }

                else if (ComboModo.SelectedIndex == 1)
                {
                    try
                    {
                        int posA = gridAlumnos.CurrentCell.RowIndex;
                        int idA = int.Parse(gridAlumnos.Rows[posA].Cells[0].FormattedValue.ToString());

                        int pos = gridCursos.CurrentCell.RowIndex;
                        int idCurs = int.Parse(gridCursos.Rows[pos].Cells[0].FormattedValue.ToString());

                        Alumnos2 alumno = new Alumnos2(idA, idCurs, con.RutaExterna);
                        alumno.ShowDialog();
                        alumno.Dispose();

                        DataGridViewCellEventArgs ee = new DataGridViewCellEventArgs(pos, 0);
                        gridCursos_CellClick(sender, ee);  // Devuelve a la celda normal
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("Debe seleccionar un alumno");
                    }
                }
            }
            catch (Exception) { }

        }

        private void btnEliminarAlumno_Click(object sender, EventArgs e)
        {
            try
            {
                int pos = gridAlumnos.CurrentCell.RowIndex;
                int idA = int.Parse(gridAlumnos.Rows[pos].Cells[0].FormattedValue.ToString());
                // Column 2 holds the member's name. It appears in the confirmation text and is
                // passed to BorrarAlumno along with the id.
                string nombreA = gridAlumnos.Rows[pos].Cells[2].FormattedValue.ToString();

                if (MessageBox.Show("¿Desea eliminar los datos de " + nombreA + "? Esta acción no se puede deshacer", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (con.BorrarAlumno(idA, nombreA))
                    {
                        // Reloading refreshes the head count, keeps this group selected and lists
                        // its members.
                        Grupos_Load(sender, e);
                    }
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Debe seleccionar un alumno");
            }
            
        }

        /// <summary>
        /// Rebuilds the member grid from the group in gridCursos.CurrentCell, whatever e holds.
        /// Every handler and Load calls it to refresh the list.
        /// </summary>
        private void gridCursos_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Columns are removed and added again on each call, so the grid never keeps
                // columns from an earlier call.
                gridAlumnos.Columns.Clear();
                gridAlumnos.Rows.Clear();
                gridAlumnos.Columns.Add("col0", "Id");
                gridAlumnos.Columns.Add("col1", "Número");
                gridAlumnos.Columns.Add("col2", "Nombre");
                gridAlumnos.Columns.Add("col3", "Peso");
                gridAlumnos.Columns.Add("col4", "Talla");

                int pos = gridCursos.CurrentCell.RowIndex;
                int idCurs = int.Parse(gridCursos.Rows[pos].Cells[0].FormattedValue.ToString());
                // For a group id of 0 or less the grid keeps its headers but has no rows, and its
                // Id column stays visible because the hiding step below is skipped.
                if (idCurs <= 0)
                    return;

                foreach (KeyValuePair<string, string> item in con.ListaAlumnos(idCurs))
                {
                    int idAlumno = int.Parse(item.Key);
                    // The member record is read by position: index 0 is the number, 1 the name, 5
                    // the weight and 6 the height.
                    string[] datosAlumno = con.DatosAlumnoPorId(idAlumno);
                    string numero = datosAlumno[0];
                    string nombreAlumno = datosAlumno[1];
                    string peso = datosAlumno[5];
                    string talla = datosAlumno[6];

                    gridAlumnos.Rows.Add(idAlumno, numero, nombreAlumno, peso, talla);
                }
                gridAlumnos.Columns[0].Visible = false;

                // Selecting column 1 of row 0 throws when the group has no members; the outer
                // catch then leaves the grid without a current cell.
                gridAlumnos.CurrentCell = gridAlumnos[1, 0];
                gridAlumnos.Select();
            }
            catch (Exception) { }
            
        }

        private void verCompelta_Click(object sender, EventArgs e)
        {
            try
            {
                int pos = gridCursos.CurrentCell.RowIndex;
                int idCurs = int.Parse(gridCursos.Rows[pos].Cells[0].FormattedValue.ToString());
                // The group id alone is passed to the full-list dialog.
                Completa completa = new Completa(idCurs, con.RutaExterna);
                completa.ShowDialog();
                completa.Dispose();
            }
            catch (Exception)
            {
                MessageBox.Show("Debe seleccionar un grupo");
            }
            
        }

        private void imgAyuda_Click(object sender, EventArgs e)
        {
            // Opens the Modo dialog modally when the question-mark image is clicked.
            Modo modo = new Modo();
            modo.ShowDialog();
            modo.Dispose();
        }

        private void ComboModo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The member list is rebuilt on each mode change; as in the other callers, these
            // arguments are not read.
            DataGridViewCellEventArgs ee = new DataGridViewCellEventArgs(0, 0);
            gridCursos_CellClick(sender, ee);

            // In mode 2 the add button starts the Antropometrico flow for the whole group, hence
            // the "&CONTINUAR" label, and single-member editing is turned off. The ampersand marks
            // the Alt-key mnemonic letter.
            if (ComboModo.SelectedIndex == 2)
            {
                btnModificarAlumno.Enabled = false;
                btnAgregarAlumno.Text = "&CONTINUAR";
            }
            else
            {
                btnModificarAlumno.Enabled = true;
                btnAgregarAlumno.Text = "&Agregar";
            }
        }

        private void gridAlumnos_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // Mode 0 opens Alumnos. Any other index, including 2, opens Alumnos2, so
                // double-clicking still edits a member in mode 2, where the modify button is
                // disabled.
                if (ComboModo.SelectedIndex==0)
                {
                    try
                    {
                        int posA = gridAlumnos.CurrentCell.RowIndex;
                        int idA = int.Parse(gridAlumnos.Rows[posA].Cells[0].FormattedValue.ToString());

                        int pos = gridCursos.CurrentCell.RowIndex;
                        int idCurs = int.Parse(gridCursos.Rows[pos].Cells[0].FormattedValue.ToString());

                        Alumnos alumno = new Alumnos(idA, idCurs, con.RutaExterna);
                        alumno.ShowDialog();
                        alumno.Dispose();

                        // Reloading keeps this group selected and lists its members.
                        Grupos_Load(sender, e);
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("Debe seleccionar un alumno");
                    }
                }

                else
                {
                    try
                    {
                        int posA = gridAlumnos.CurrentCell.RowIndex;
                        int idA = int.Parse(gridAlumnos.Rows[posA].Cells[0].FormattedValue.ToString());

                        int pos = gridCursos.CurrentCell.RowIndex;
                        int idCurs = int.Parse(gridCursos.Rows[pos].Cells[0].FormattedValue.ToString());

                        Alumnos2 alumno = new Alumnos2(idA, idCurs, con.RutaExterna);
                        alumno.ShowDialog();
                        alumno.Dispose();

                        // Unlike the modify button, this path reloads both grids, so the group
                        // counts are refreshed as well.
                        Grupos_Load(sender, e);
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("Debe seleccionar un alumno");
                    }
                }
            }
            catch (Exception) { }
        }
    }
}
