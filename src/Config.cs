/*
 * Lets the user browse institutions and the professionals linked to one of them, and opens dialogs
 * to add, edit or delete either. All queries and deletions go through one Conexion, and each grid
 * is rebound to the first table of the DataSet it returns. Config_Load binds the institution grid
 * and then lists the professionals of its first row. Double-clicking an institution lists that
 * one's professionals instead. Each action handler reads the Id from hidden column 0 of the
 * current row, then runs its dialog or deletion and reloads one of the two views.
 */
using System;
using System.Windows.Forms;

namespace EvaGrup
{
    public partial class Config : Form
    {
        /// <summary>
        /// One connection helper serves every load and deletion on this form, so all handlers reuse
        /// it instead of building their own.
        /// </summary>
        Conexion con = new Conexion();
        /// <summary>
        /// The grids exist only after InitializeComponent, so the Estilos styling must follow it;
        /// data binding waits until Load.
        /// </summary>
        public Config()
        {
            InitializeComponent();
            Estilos.dgv(gridInstituciones);
            Estilos.dgv(gridProfesionales);
        }

        /// <summary>
        /// Runs on first show and again after adding, editing or deleting an institution and after
        /// deleting a professional, so each call resets the lower grid to the institution in row 0.
        /// If the institution grid has no rows, reading row 0 throws and the empty catch leaves the
        /// professional grid as it was.
        /// </summary>
        private void Config_Load(object sender, EventArgs e)
        {
            InstitucionDefault();
            try
            {
                int fila = 0;
                // Column 0 holds the Id. Its formatted text is parsed back to an int: an Id of 7
                // shows as "7" and becomes 7, so the query text gets only that number.
                int IdInst = int.Parse(gridInstituciones.Rows[fila].Cells[0].FormattedValue.ToString());
                string SQL2 = "SELECT * FROM Profesionales WHERE InstitucionId = " + IdInst;
                // Clearing the source first makes the grid rebuild its columns from the new table
                // rather than keep the previous binding.
                gridProfesionales.DataSource = null;
                gridProfesionales.DataSource = con.LlenarGridI(SQL2).Tables[0];
                // These indexes assume SELECT * returns at least seven columns. Column 0 carries
                // the Id that the edit and delete handlers parse.
                gridProfesionales.Columns[0].Visible = false;
                gridProfesionales.Columns[6].Visible = false;
                grupoProfesionales.Visible = true;
                btnModP.Visible = true;
            }catch(Exception){ /* manejar el error en caso de seleccionar Institución inexistente*/ }

        }
        private void InstitucionDefault()
        {
            // The aliases only rename columns for display. Id stays first so index 0 is what every
            // handler parses, and Activa keeps its name because the formatting handler finds that
            // column by name.
            string SQL = "SELECT Id, Nombre, Direccion as Dirección, Ciudad, Fono as Teléfono, Activa FROM Instituciones";
            gridInstituciones.DataSource = null;
            gridInstituciones.DataSource = con.LlenarGridI(SQL).Tables[0];
            gridInstituciones.Columns[0].Visible = false;

        }

        /// <summary>
        /// Called for each cell as it is formatted, but it acts only on the Activa cell and uses it
        /// to style the whole row. For example, Activa "1" paints cells 1 to 5 (Nombre through
        /// Activa) light green and shows "SI", while any other non-null value shows "NO" and sets
        /// no colour.
        /// </summary>
        private void gridInstituciones_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (!gridInstituciones.Rows[e.RowIndex].IsNewRow) //Porque la última fila es virtual
            {
                if (e.ColumnIndex == gridInstituciones.Columns["Activa"].Index)
                {
                    // A null value is left untouched: no colour and no SI/NO text.
                    if (e.Value == null)
                        return;
                    if (e.Value.ToString() == "1")
                    {   //colorea la fila correspondiente
                        gridInstituciones.Rows[e.RowIndex].Cells[1].Style.BackColor = System.Drawing.Color.LightGreen;
                        gridInstituciones.Rows[e.RowIndex].Cells[2].Style.BackColor = System.Drawing.Color.LightGreen;
                        gridInstituciones.Rows[e.RowIndex].Cells[3].Style.BackColor = System.Drawing.Color.LightGreen;
                        gridInstituciones.Rows[e.RowIndex].Cells[4].Style.BackColor = System.Drawing.Color.LightGreen;
                        gridInstituciones.Rows[e.RowIndex].Cells[5].Style.BackColor = System.Drawing.Color.LightGreen;
                        e.Value = "SI";//cambia el valor del texto en la celda
                    }
                    else
                    {
                        e.Value = "NO";
                    }
                }
            }

        }
        /// <summary>
        /// Takes the row from CurrentCell rather than from e, so btnAddP_Click and btnModP_Click
        /// can call it with null arguments to refresh the list. Any failure, such as having no
        /// current cell, is swallowed and the lower grid keeps its previous contents.
        /// </summary>
        private void gridInstituciones_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                int fila = gridInstituciones.CurrentCell.RowIndex;
                int IdInst = int.Parse(gridInstituciones.Rows[fila].Cells[0].FormattedValue.ToString());

                //Llenamos el listado de profesionales de la institución

                string SQL2 = "SELECT * FROM Profesionales WHERE InstitucionId = " + IdInst;
                gridProfesionales.DataSource = null;
                gridProfesionales.DataSource = con.LlenarGridI(SQL2).Tables[0];
                gridProfesionales.Columns[0].Visible = false;
                gridProfesionales.Columns[6].Visible = false;
                grupoProfesionales.Visible = true;
                btnModP.Visible = true;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Uses the same SI/NO rule as the institution grid, but the green fill covers cells 1 to
        /// 7. The professional table therefore needs at least eight columns, one of them named
        /// Activa.
        /// </summary>
        private void gridProfesionales_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (!gridProfesionales.Rows[e.RowIndex].IsNewRow) //Porque la última fila es virtual
            {
                if (e.ColumnIndex == gridProfesionales.Columns["Activa"].Index)
                {
                    if (e.Value == null)
                        return;
                    if (e.Value.ToString() == "1")
                    {   //colorea la fila correspondiente
                        gridProfesionales.Rows[e.RowIndex].Cells[1].Style.BackColor = System.Drawing.Color.LightGreen;
                        gridProfesionales.Rows[e.RowIndex].Cells[2].Style.BackColor = System.Drawing.Color.LightGreen;
                        gridProfesionales.Rows[e.RowIndex].Cells[3].Style.BackColor = System.Drawing.Color.LightGreen;
                        gridProfesionales.Rows[e.RowIndex].Cells[4].Style.BackColor = System.Drawing.Color.LightGreen;
                        gridProfesionales.Rows[e.RowIndex].Cells[5].Style.BackColor = System.Drawing.Color.LightGreen;
                        gridProfesionales.Rows[e.RowIndex].Cells[6].Style.BackColor = System.Drawing.Color.LightGreen;
                        gridProfesionales.Rows[e.RowIndex].Cells[7].Style.BackColor = System.Drawing.Color.LightGreen;
                        e.Value = "SI";//cambia el valor del texto en la celda
                    }
                    else
                    {
                        e.Value = "NO";
                    }
                }
            }
        }

        #region Botoneras
        #region Institucíones
        /// <summary>
        /// Passes 0 to Institucion where the edit handler passes the selected Id. ShowDialog is
        /// modal, so the reload runs only after the dialog closes.
        /// </summary>
        private void btnAddI_Click(object sender, EventArgs e)
        {
            Institucion nuevaInstitucion = new Institucion(0);
            nuevaInstitucion.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
            nuevaInstitucion.Dispose();
            this.Config_Load(sender, e);
        }

        /// <summary>
        /// Any exception from reading the selection or from the reload ends in the same warning.
        /// </summary>
        private void btnModI_Click(object sender, EventArgs e)
        {
            try
            {

                int fila = gridInstituciones.CurrentCell.RowIndex;
                int idInst = int.Parse(gridInstituciones.Rows[fila].Cells[0].FormattedValue.ToString());

                Institucion modificarInstitucion = new Institucion(idInst);
                modificarInstitucion.ShowDialog();
                modificarInstitucion.Dispose();
                this.Config_Load(sender, e);
            }
            catch (Exception)
            {
                MessageBox.Show("Falta seleccionar una institución.", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

        }
        private void btnDelI_Click(object sender, EventArgs e)
        {
            try
            {
                int fila = gridInstituciones.CurrentCell.RowIndex;
                int idInst = int.Parse(gridInstituciones.Rows[fila].Cells[0].FormattedValue.ToString());

                DialogResult dr = MessageBox.Show("¿Desea eliminar la institución seleccionada? Esta operación no se puede deshacer y eliminará tambien los datos de los profesionales asociados", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr == DialogResult.Yes)
                {
                    con.BorrarInstitucion(idInst);
                }

                // The reload runs whether the answer was Yes or No, so either way the lower grid
                // returns to the first institution.
                this.Config_Load(sender, e);
            }
            catch (Exception)
            {
                MessageBox.Show("Falta seleccionar una institución.", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        #endregion
        #region Profesionales
        private void btnAddP_Click(object sender, EventArgs e)
        {
            try
            {
                // The new professional is tied to the current row of the upper grid. The refresh
                // below then lists that same institution, so it stays on screen.
                int fila = gridInstituciones.CurrentCell.RowIndex;
                int idInst = int.Parse(gridInstituciones.Rows[fila].Cells[0].FormattedValue.ToString());

                // The bool tells Profesional which kind of Id follows: true comes with an
                // institution Id here, and false with a professional Id in btnModP_Click.
                Profesional nuevaProfesional = new Profesional(true, idInst);
                nuevaProfesional.ShowDialog();
                nuevaProfesional.Dispose();
                // Only this institution's list is reloaded, so it stays on screen.
                gridInstituciones_CellDoubleClick(sender, null);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Reads the professional Id from hidden column 0 of the lower grid. After the dialog, the
        /// list is refreshed for the institution selected above instead of being reset to row 0.
        /// </summary>
        private void btnModP_Click(object sender, EventArgs e)
        {
            try
            {
                int fila = gridProfesionales.CurrentCell.RowIndex;
                int idProfesional = int.Parse(gridProfesionales.Rows[fila].Cells[0].FormattedValue.ToString());

                Profesional modificarProfesional = new Profesional(false, idProfesional);
                modificarProfesional.ShowDialog();
                modificarProfesional.Dispose();
                gridInstituciones_CellDoubleClick(sender, null);
            }
            catch (Exception)
            {
                MessageBox.Show("Falta seleccionar un profesional.", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

        }

        private void btnDelP_Click(object sender, EventArgs e)
        {
            try
            {
                int fila = gridProfesionales.CurrentCell.RowIndex;
                int idProfesional = int.Parse(gridProfesionales.Rows[fila].Cells[0].FormattedValue.ToString());

                DialogResult dr = MessageBox.Show("¿Desea eliminar al profesional seleccionado? Esta operación no se puede deshacer", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr == DialogResult.Yes)
                {
                    con.BorrarProfesional(idProfesional);
                }
                // Unlike the edit handler, this reloads through Config_Load, so after Yes or No
                // the lower grid shows the row-0 institution again.
                this.Config_Load(sender, e);
            }
            catch (Exception)
            {
                MessageBox.Show("Falta seleccionar un profesional.", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        #endregion
        #endregion
    }
}
