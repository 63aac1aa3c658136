/*
 * Holds one shared color scheme for DataGridView controls: dgv sets background, row, header and
 * selection colors plus header size and sizing modes on the grid it gets. The colors are fixed
 * read-only fields, so every styled grid looks the same.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EvaGrup {
    static class Estilos {
        private static readonly Color fondo = Color.WhiteSmoke;
        private static readonly Color blanco = Color.White;
        private static readonly Color negro = Color.Black;
        private static readonly Color principal = Color.Orchid;
        private static readonly Color seleccion = Color.LightSkyBlue;

        /// <summary>
        /// Header colors apply only because EnableHeadersVisualStyles is turned off; otherwise the
        /// system theme draws the headers. The row header colors have no visible effect while
        /// RowHeadersVisible is false. Fill mode makes the columns share the grid's width instead
        /// of sizing to content.
        /// </summary>
        public static void dgv(DataGridView grid) {
            grid.BackgroundColor = Estilos.fondo;
            grid.BorderStyle = BorderStyle.None;

            grid.RowsDefaultCellStyle.BackColor = Estilos.fondo;
            grid.RowsDefaultCellStyle.ForeColor = Estilos.negro;
            grid.RowsDefaultCellStyle.SelectionBackColor = Estilos.seleccion;
            grid.RowsDefaultCellStyle.SelectionForeColor = Estilos.negro;
            grid.GridColor = Estilos.blanco;

            grid.EnableHeadersVisualStyles = false;
            grid.ColumnHeadersDefaultCellStyle.BackColor = Estilos.principal;
            grid.ColumnHeadersDefaultCellStyle.ForeColor = Estilos.blanco;
            grid.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            grid.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            grid.ColumnHeadersHeight = 33;

            grid.RowHeadersDefaultCellStyle.BackColor = Estilos.fondo;
            grid.RowHeadersDefaultCellStyle.ForeColor = Estilos.blanco;
            grid.RowHeadersDefaultCellStyle.SelectionBackColor = Estilos.seleccion;
            grid.RowHeadersDefaultCellStyle.SelectionForeColor = Estilos.blanco;
            grid.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            grid.RowHeadersVisible = false;

            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.CellBorderStyle = DataGridViewCellBorderStyle.Single;
            grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        }
    }
}
