using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

namespace EvaGrup
{
    /// <summary>
    /// "Ver completa": every member of the group with all stored fields and the age, read only.
    /// </summary>
    public partial class Completa : Form
    {
        Conexion con = new Conexion();

        public Completa(int idCurso, string ruta)
        {
            InitializeComponent();
            con.RutaExterna = ruta;
            this.Text = "Lista completa: " + con.NombreCurso(idCurso);
            Estilos.dgv(gridAlumnos);
            foreach (string col in new[] { "Número", "Nombre", "RUT", "Sexo", "Nacimiento", "Edad", "Código", "Correo", "Clave del correo", "Ingreso", "Evaluación", "Peso", "Talla" })
                gridAlumnos.Columns.Add(col, col);
            foreach (KeyValuePair<string, string> item in con.ListaAlumnos(idCurso))
            {
                int id = int.Parse(item.Key);
                string[] d = con.DatosAlumnoPorId(id);
                string[] a = con.BuscarAlumno(id);
                DateTime nacimiento = DateTime.ParseExact(d[3], "dd-MM-yyyy", CultureInfo.InvariantCulture);
                bool evaluado = d[4] != "00-00-0000";
                DateTime fecha = evaluado ? DateTime.ParseExact(d[4], "dd-MM-yyyy", CultureInfo.InvariantCulture) : DateTime.Today;
                gridAlumnos.Rows.Add(d[0], d[1], d[8], d[2] == "1" ? "Masculino" : "Femenino", d[3], Util.ObtenerEdad(nacimiento, fecha), d[7], a[7], a[8],
                    DateTime.ParseExact(a[6], "yyyy-MM-dd", CultureInfo.InvariantCulture).ToString("dd-MM-yyyy"), evaluado ? d[4] : "", d[5], d[6]);
            }
            gridAlumnos.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
        }
    }
}
