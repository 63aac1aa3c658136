/*
 * Shows the staff of the external database in a grid and lets the user add or edit one through the
 * Profesor dialog, or delete one after a confirmation. Profesores_Load rebuilds the columns and
 * rows from Conexion, and each handler calls it again after its change so the grid matches the
 * database.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace EvaGrup
{
    /// <summary>
    /// DATOS > Encargados: the staff of the external database.
    /// </summary>
    public partial class Profesores : Form
    {
        Conexion con = new Conexion();

        public Profesores(string ruta)
        {
            InitializeComponent();
            con.RutaExterna = ruta;
            Estilos.dgv(gridProfesores);
        }

        /// <summary>
        /// Also the refresh after each change. The handlers read the id from the hidden Cells[0].
        /// </summary>
        private void Profesores_Load(object sender, EventArgs e)
        {
            // Removing every column also clears the rows, so a reload never duplicates entries.
            gridProfesores.Columns.Clear();
            gridProfesores.Columns.Add("col0", "Id");
            gridProfesores.Columns.Add("col1", "Nombre");
            gridProfesores.Columns.Add("col2", "Correo");
            gridProfesores.Columns.Add("col3", "RUT");
            foreach (KeyValuePair<string, string> item in con.ListadoProfesores())
            {
                // The list starts with the "Sin encargado" entry, id 0.
                if (item.Value == "0")
                    continue;
                // ProfesorPorId gives id, name, mail and RUT in that order, at one lookup per
                // entry.
                string[] datos = con.ProfesorPorId(int.Parse(item.Value));
                gridProfesores.Rows.Add(datos[0], datos[1], datos[2], datos[3]);
            }
            gridProfesores.Columns[0].Visible = false;
        }

        private int Seleccionado()
        {
            if (gridProfesores.CurrentRow == null)
            {
                MessageBox.Show("Debe seleccionar un encargado");
                // 0 doubles as "nothing chosen", since the id 0 entry is never put in the grid;
                // the callers return when they get it.
                return 0;
            }
            return int.Parse(gridProfesores.CurrentRow.Cells[0].FormattedValue.ToString());
        }

        private void btnAgregar_Click(object sender, EventArgs e)
        {
            // Id 0 stands for a new record, as in Conexion's save methods; the grid reloads
            // however the dialog closed.
            new Profesor(0, con.RutaExterna).ShowDialog();
            Profesores_Load(sender, e);
        }

        private void btnModificar_Click(object sender, EventArgs e)
        {
            int id = Seleccionado();
            if (id == 0)
                return;
            new Profesor(id, con.RutaExterna).ShowDialog();
            Profesores_Load(sender, e);
        }

        private void btnEliminar_Click(object sender, EventArgs e)
        {
            int id = Seleccionado();
            if (id == 0)
                return;
            string nombre = gridProfesores.CurrentRow.Cells[1].FormattedValue.ToString();
            // && runs BorrarProfesor only after Yes, and the grid reloads only if it reports
            // success.
            if (MessageBox.Show("¿Desea eliminar a " + nombre + "? Sus grupos quedarán sin encargado", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes
                && con.BorrarProfesor(id))
                Profesores_Load(sender, e);
        }
    }
}
