/*
 * Tests Conexion's queries and the Principal and Config forms against fresh databases that Base
 * builds from the SQL scripts, reaching private fields and handlers by reflection. The "ui"
 * collection makes xUnit run these tests one at a time with the others in that collection. Muestra
 * fills a new external database with one staff member, two groups and three individuals, and the
 * later assertions rely on the ids those inserts get, starting at 1 in insert order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static EvaGrup.Tests.Base;

namespace EvaGrup.Tests
{
    [Collection("ui")]
    public class ConexionTests
    {
        static string Texto(Principal p, string n) => Campo<Label>(p, n).Text;

        static List<string> List(IEnumerable<string> e) => e.ToList();

        static Conexion Muestra()
        {
            var con = new Conexion { RutaExterna = Base.Externa() };
            // Id 0 inserts a new record; Ana gets id 1, and Kinder takes her as its staff member
            // while Básico has none.
            con.GuardarProfesor(0, "Ana Pérez", "ana@x.cl", "12.345.678-5");
            con.AgregarCurso("Kinder", 1);
            con.AgregarCurso("Básico", 0);
            con.GuardarAlumno(0, 1, 2, "Luis Soto", "12345678", "5", 1, new DateTime(2020, 3, 1), "", "", "");
            con.GuardarAlumno(0, 1, 1, "Eva Díaz", "", "", 0, new DateTime(2021, 5, 2), "", "", "");
            con.GuardarAlumno(0, 2, 1, "Juan Ruiz", "", "", 1, new DateTime(2015, 1, 9), "", "", "");
            return con;
        }

        [Fact]
        public void CapturarYLimpiarDatos()
        {
            Base.Interna();
            var ruta = Muestra().RutaExterna;
            using (var p = new Principal())
            {
                var con = Campo<Conexion>(p, "con");
                Assert.True(con.CompruebaDatos(ruta));
                con.RutaExterna = ruta;
                Llamar(p, "CargarInformacion");
                Assert.Equal("ESTABLECIMIENTO", Texto(p, "lblNombre"));
                Assert.Equal("Cantidad de individuos: 3", Texto(p, "lblAlumnos"));
                Assert.Equal("Cantidad de grupos: 2", Texto(p, "lblGrupos"));
                Assert.Equal("Cantidad de encargados: 1", Texto(p, "lblProfesores"));

                // Answering No leaves the counts as they were; the Yes run then empties every
                // table, and the emptied file must still pass CompruebaDatos.
                Base.Responder(DialogResult.No, () => Clic(p, "MenuLimpiar_Click"));
                Assert.Equal("Cantidad de individuos: 3", Texto(p, "lblAlumnos"));
                var textos = Base.Responder(DialogResult.Yes, () => Clic(p, "MenuLimpiar_Click"));
                Assert.StartsWith("¿Desea eliminar todos los datos guardados en la base de datos", textos[0]);
                Assert.Equal("Cantidad de individuos: 0", Texto(p, "lblAlumnos"));
                Assert.Equal("Cantidad de grupos: 0", Texto(p, "lblGrupos"));
                Assert.Equal("Cantidad de encargados: 0", Texto(p, "lblProfesores"));
                Assert.True(con.CompruebaDatos(ruta));
            }
        }

        [Fact]
        public void ArchivoQueNoEsBaseSeRechaza()
        {
            var ruta = Path.GetTempFileName();
            File.WriteAllText(ruta, "no soy una base de datos");
            bool ok = true;
            // OK closes the error box so the call can return; exactly one message is expected.
            var textos = Base.Responder(DialogResult.OK, () => ok = new Conexion().CompruebaDatos(ruta));
            Assert.False(ok);
            Assert.Equal("El archivo seleccionado no es una base de datos válida para EvaGrup.", Assert.Single(textos));
        }

        [Fact]
        public void ConfiguracionListaInstitucionYProfesional()
        {
            Base.Interna();
            using (var c = new Config())
            {
                c.Show();
                var inst = Campo<DataGridView>(c, "gridInstituciones");
                var prof = Campo<DataGridView>(c, "gridProfesionales");
                Assert.Equal("Mi Institución", inst.Rows[0].Cells[1].Value);
                Assert.Equal("SI", inst.Rows[0].Cells["Activa"].FormattedValue);
                Assert.Equal("Mi Profesional", prof.Rows[0].Cells[1].Value);
                Assert.False(prof.Columns[6].Visible);
            }
        }

        [Fact]
        public void ReglasDeLosDatos()
        {
            var con = new Conexion { RutaExterna = Base.Externa() };
            // An empty database still lists the placeholder group key "0" and the "Sin encargado"
            // record for id 0, and an unknown group such as 7 gives staff id 0.
            Assert.Equal("0", Assert.Single(con.ListadoCursos()).Key);
            Assert.Equal(new[] { "0", "Sin encargado", "", "" }, con.ProfesorPorId(0));
            Assert.Equal(0, con.ProfesorPorIdCurso(7));

            con = Muestra();
            // Names come back sorted, Básico before Kinder, and ListadoProfesores is keyed by name
            // with the placeholder first.
            Assert.Equal(new[] { "Básico", "Kinder" }, List(con.ListadoCursos().Values));
            Assert.Equal(new[] { "Eva Díaz", "Luis Soto" }, List(con.ListaAlumnos(1).Values));
            Assert.Equal(new[] { "Sin encargado", "Ana Pérez" }, List(con.ListadoProfesores().Keys));
            Assert.Equal(3, con.ListadoCursosAlumnos().Count);

            var d = con.DatosAlumnoPorId(1);
            // Luis has no measurement yet, so the date reads 00-00-0000 with values 0, and his RUT
            // parts join as 12.345.678-5; Eva's empty parts give an empty string.
            Assert.Equal(new[] { "2", "Luis Soto", "1", "01-03-2020", "00-00-0000", "0", "0", "", "12.345.678-5" }, d);
            Assert.Equal("", con.DatosAlumnoPorId(2)[8]);
            Assert.Equal(DateTime.Today.ToString("yyyy-MM-dd"), con.BuscarAlumno(1)[6]);

            var cultura = Thread.CurrentThread.CurrentCulture;
            // es-CL writes decimals with a comma; the values must still read back as 18.5 and
            // 104.2 and the date as 30-06-2024.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("es-CL");
            con.GuardarMedicion(1, "2024-06-30", 18.5, 104.2);
            d = con.DatosAlumnoPorId(1);
            Thread.CurrentThread.CurrentCulture = cultura;
            Assert.Equal(new[] { "30-06-2024", "18.5", "104.2" }, new[] { d[4], d[5], d[6] });

            con.BorrarProfesor(1);
            Assert.Equal(0, con.ProfesorPorIdCurso(1));
            con.BorrarCurso(1);
            // Deleting group 1 also removes its two members, so one individual, one group and no
            // staff member remain.
            Assert.Equal(new[] { 1, 1, 0 }, con.GetCantidad());
        }
    }
}
