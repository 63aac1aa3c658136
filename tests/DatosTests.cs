/*
 * Tests the group data dialogs (student forms, measurement entry, group listing, course and
 * person-in-charge forms) by setting their controls and invoking their click handlers by name. The
 * stored rows are then read back through Conexion. Each test builds its own external database with
 * one course through Grupo and passes its path to every form. Modal dialogs are driven by Dialogo,
 * which fills and closes them from a timer. Message boxes are handled by Base.Responder, which
 * answers them and collects their texts in order.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static EvaGrup.Tests.Base;

namespace EvaGrup.Tests
{
    /// <summary>
    /// The DATOS dialogs driven through their controls and handlers, read back through Conexion.
    /// </summary>
    [Collection("ui")]
    public class DatosTests
    {
        /// <summary>
        /// Going through Control lets the same helper set text boxes, combos or any other control
        /// by field name.
        /// </summary>
        static void Poner(object o, string n, string v) => Campo<Control>(o, n).Text = v;
        /// <summary>
        /// Picks the entries of d at the given indexes, in the order given. For example, indexes 2,
        /// 3, 7, 8 of a ten-item row give a four-item array.
        /// </summary>
        static string[] Campos(string[] d, params int[] i) => i.Select(x => d[x]).ToArray();

        /// <summary>
        /// Each call yields a separate database from Base.Externa holding one course named Kinder,
        /// created with 0 as its person in charge. The tests address that course as id 1.
        /// </summary>
        static Conexion Grupo()
        {
            var con = new Conexion { RutaExterna = Base.Externa() };
            con.AgregarCurso("Kinder", 0);
            return con;
        }

        /// <summary>
        /// Runs abrir, which shows a T as a dialog; once T is up, accion fills it and the dialog is closed.
        /// </summary>
        static void Dialogo<T>(Action<T> accion, Action abrir) where T : Form
        {
            // The timer ticks on this thread's message loop, which the modal dialog's own loop
            // keeps pumping while abrir is blocked. That lets the dialog be found and driven from
            // inside the modal call.
            var t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                // Only a visible T counts, so a T that exists but isn't shown yet is left for a
                // later tick.
                var f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible);
                if (f == null) return;
                // Stopping first keeps later ticks from driving the same dialog again while accion
                // runs or after it closes.
                t.Stop();
                accion(f);
                // Closing ends the modal call, which hands control back to abrir.
                f.Close();
            };
            t.Start();
            // If abrir returns without ever showing a T, the timer is disposed unused and accion
            // does not run.
            try { abrir(); } finally { t.Dispose(); }
        }

        [Fact]
        public void ModoCompletoGuardaTodosLosCampos()
        {
            var con = Grupo();
            var f = new Alumnos(0, 1, con.RutaExterna);
            f.Show();
            Poner(f, "txtNombre", "Luis Soto");
            Poner(f, "txtRut", "12.345.678-5");
            // Combo index 1 is stored as sex value 0, as the row read back below shows.
            Campo<ComboBox>(f, "cboSexo").SelectedIndex = 1;
            Campo<DateTimePicker>(f, "dtpNacimiento").Value = new DateTime(2019, 3, 15);
            Poner(f, "txtCodigo", "A1");
            Poner(f, "txtCorreo", "l@x.cl");
            Poner(f, "txtClave", "k");
            var ev = Campo<DateTimePicker>(f, "dtpEvaluacion");
            ev.Checked = true;
            ev.Value = new DateTime(2024, 6, 30);
            // The age label follows the two pickers. The birth and evaluation dates set above are
            // 5 years, 3 months and 15 days apart, which is 63 whole months.
            Assert.Equal("Edad: 5 años, 3 meses y 15 días. (63 meses)", Campo<Label>(f, "lblEdad").Text);
            // Weight uses a decimal comma and height a decimal point. Both are stored with a
            // point, as 18.5 and 104.2.
            Poner(f, "txtPeso", "18,5");
            Poner(f, "txtTalla", "104.2");
            Clic(f, "btnGuardar_Click");
            // A successful save closes and disposes the dialog.
            Assert.True(f.IsDisposed);

            // DatosAlumnoPorId returns the list number, name and sex, then dates as dd-MM-yyyy,
            // weight and height, the code, and the RUT formatted with dots and hyphen.
            Assert.Equal(new[] { "1", "Luis Soto", "0", "15-03-2019", "30-06-2024", "18.5", "104.2", "A1", "12.345.678-5" }, con.DatosAlumnoPorId(1));
            // BuscarAlumno keeps the RUT split into number and last digit at indexes 2 and 3, with
            // the email and password at 7 and 8.
            Assert.Equal(new[] { "12345678", "5", "l@x.cl", "k" }, Campos(con.BuscarAlumno(1), 2, 3, 7, 8));
        }

        [Fact]
        public void ModoIdentificacionConservaLosDemasCampos()
        {
            var con = Grupo();
            // The student is saved straight through Conexion with list number 3 and a measurement,
            // so the identification form can be shown to leave them alone.
            con.GuardarAlumno(0, 1, 3, "Eva", "", "", 0, new DateTime(2021, 5, 2), "C9", "e@x.cl", "pw");
            con.GuardarMedicion(1, "2024-01-10", 15, 99);
            // Alumnos2 opens student 1, and the stored name appears in its field.
            var f = new Alumnos2(1, 1, con.RutaExterna);
            f.Show();
            Assert.Equal("Eva", Campo<TextBox>(f, "txtNombre").Text);
            Poner(f, "txtNombre", "Eva Díaz");
            Poner(f, "txtRut", "11111111-1");
            Clic(f, "btnGuardar_Click");
            Assert.True(f.IsDisposed);

            // Only name and RUT changed. List number, sex, birth date, measurement and code come
            // back as before, with the measurement date read back in dd-MM-yyyy form.
            Assert.Equal(new[] { "3", "Eva Díaz", "0", "02-05-2021", "10-01-2024", "15", "99", "C9", "11.111.111-1" }, con.DatosAlumnoPorId(1));
            Assert.Equal(new[] { "e@x.cl", "pw" }, Campos(con.BuscarAlumno(1), 7, 8));
        }

        [Fact]
        public void SinNombreRutErroneoOMedidaInvalidaNadaSeGuarda()
        {
            var con = Grupo();
            var ruta = con.RutaExterna;
            // Shows f, sets each control/value pair from valores, clicks boton, and requires the
            // form to stay open, which is how a refused save shows here.
            void Intentar(Form f, string boton, params string[] valores)
            {
                f.Show();
                for (int i = 0; i < valores.Length; i += 2)
                    Poner(f, valores[i], valores[i + 1]);
                Clic(f, boton);
                Assert.False(f.IsDisposed);
                f.Dispose();
            }
            // Every message box is answered OK, and the texts come back in order, one per attempt
            // below.
            var textos = Base.Responder(DialogResult.OK, () =>
            {
                // A name of only a space counts as missing.
                Intentar(new Alumnos(0, 1, ruta), "btnGuardar_Click", "txtNombre", " ", "txtRut", "12.345.678-5");
                Intentar(new Alumnos2(0, 1, ruta), "btnGuardar_Click", "txtNombre", "Eva", "txtRut", "12.345.678-9");
                Intentar(new Alumnos(0, 1, ruta), "btnGuardar_Click", "txtNombre", "Eva", "txtPeso", "18 kg");
                // Profesor gets a valid RUT but no name and reports the missing name.
                Intentar(new Profesor(0, ruta), "btnAceptar_Click", "txtRut", "12.345.678-5");
                Intentar(new Profesor(0, ruta), "btnAceptar_Click", "txtNombre", "Ana", "txtRut", "123");
            });
            Assert.Equal(new[] { "Falta ingresar el nombre", "El RUT ingresado no es válido", "El peso o la talla no es un número válido",
                "Falta ingresar el nombre del encargado", "El RUT ingresado no es válido" }, textos);
            // The counts are those of the fresh group: none of the five refused saves added a row.
            Assert.Equal(new[] { 0, 1, 0 }, con.GetCantidad());
        }

        [Fact]
        public void AntropometricoRecorreElGrupoEnOrdenDeLista()
        {
            var con = Grupo();
            con.GuardarAlumno(0, 1, 2, "Bea", "", "", 0, new DateTime(2018, 1, 1), "", "", "");
            // This student is saved second (id 2) but has list number 1, so the form visits her
            // first: it follows list order, not id.
            con.GuardarAlumno(0, 1, 1, "Ana", "", "", 0, new DateTime(2019, 1, 1), "", "", "");
            var f = new Antropometrico(1, con.RutaExterna);
            f.Show();
            Assert.Equal("Ana", Campo<Label>(f, "lblNombre").Text);
            Campo<DateTimePicker>(f, "dtpEvaluacion").Value = new DateTime(2024, 6, 30);
            // From birth to the chosen evaluation date is 5 years, 5 months and 29 days, or 66
            // whole months.
            Assert.Equal("5 años, 5 meses y 29 días. (66 meses)", Campo<Label>(f, "lblEdad").Text);
            Poner(f, "txtPeso", "15,5");
            Poner(f, "txtTalla", "100");
            Clic(f, "btnGuardar_Click");
            // Saving moves the same form on to the next student in list order.
            Assert.Equal("Bea", Campo<Label>(f, "lblNombre").Text);
            Poner(f, "txtPeso", "20");
            Poner(f, "txtTalla", "110.5");
            Clic(f, "btnGuardar_Click");
            // Saving the last student closes the form.
            Assert.True(f.IsDisposed);

            Assert.Equal(new[] { "30-06-2024", "15.5", "100" }, Campos(con.DatosAlumnoPorId(2), 4, 5, 6));
            // The second student was saved without setting the date, so the measurement carries
            // today's date rather than the one chosen for the first.
            Assert.Equal(new[] { DateTime.Today.ToString("dd-MM-yyyy"), "20", "110.5" }, Campos(con.DatosAlumnoPorId(1), 4, 5, 6));
        }

        [Fact]
        public void CompletaMuestraTodosLosCamposYLaEdad()
        {
            var con = Grupo();
            con.GuardarAlumno(0, 1, 1, "Luis", "12345678", "5", 1, new DateTime(2019, 3, 15), "A1", "l@x.cl", "k");
            con.GuardarMedicion(1, "2024-06-30", 18.5, 104.2);
            con.GuardarAlumno(0, 1, 2, "Eva", "", "", 0, new DateTime(2020, 1, 1), "", "", "");
            using (var f = new Completa(1, con.RutaExterna))
            {
                f.Show();
                var g = Campo<DataGridView>(f, "gridAlumnos");
                Assert.Equal(2, g.Rows.Count);
                // The first row lists every column in order: sex 1 shown as Masculino, the RUT
                // joined and formatted, the age at the measurement date, a column with today's
                // date, then measurement date, weight and height.
                Assert.Equal(new object[] { "1", "Luis", "12.345.678-5", "Masculino", "15-03-2019", "5 años, 3 meses y 15 días. (63 meses)", "A1", "l@x.cl", "k",
                    DateTime.Today.ToString("dd-MM-yyyy"), "30-06-2024", "18.5", "104.2" }, g.Rows[0].Cells.Cast<DataGridViewCell>().Select(c => c.Value));
                // The second student has sex 0, shown as Femenino, and no measurement, so column
                // 10 is empty.
                Assert.Equal(new object[] { "Eva", "Femenino", "" }, new[] { 1, 3, 10 }.Select(i => g.Rows[1].Cells[i].Value));
            }
        }

        [Fact]
        public void EncargadoDesdeCursos2ModificadoYEliminado()
        {
            var con = Grupo();
            var ruta = con.RutaExterna;
            using (var c = new Cursos2(0, ruta))
            {
                c.Show();
                // btnAgregarProfe_Click opens a modal Profesor, and Dialogo fills it with a name
                // and an unformatted RUT and accepts it.
                Dialogo<Profesor>(p => { Poner(p, "txtNombre", "Ana"); Poner(p, "txtRut", "123456785"); Clic(p, "btnAceptar_Click"); },
                    () => Clic(c, "btnAgregarProfe_Click"));
                // Adding from the course form refreshes its person list while it stays open.
                Assert.Equal(2, Campo<ComboBox>(c, "cboxProfesores").Items.Count);
            }
            Assert.Equal(new[] { "1", "Ana", "", "12.345.678-5" }, con.ProfesorPorId(1));
            con.GuardarProfesor(0, "Bea", "", "");
            // Course 1 is assigned person 2 directly, so the edit below can be shown to keep it.
            con.ModificarCurso(1, "Kinder", 2);
            using (var c = new Cursos2(1, ruta))
            {
                c.Show();
                Poner(c, "txtNombreCurso", "Kinder B");
                Clic(c, "btnAceptar_Click");
                Assert.True(c.IsDisposed);
            }
            // Renaming through Cursos2 kept the assigned person id 2.
            Assert.Equal(new[] { "Kinder B", "2" }, new[] { con.NombreCurso(1), con.ProfesorPorIdCurso(1).ToString() });
            using (var c = new Cursos2(0, ruta))
            {
                c.Show();
                Poner(c, "txtNombreCurso", "Kinder C");
                // Clearing the selection makes the form refuse with one message and stay open.
                Campo<ComboBox>(c, "cboxProfesores").SelectedIndex = -1;
                Assert.Equal(new[] { "Falta seleccionar el encargado del curso" }, Base.Responder(DialogResult.OK, () => Clic(c, "btnAceptar_Click")));
                Assert.False(c.IsDisposed);
            }

            using (var f = new Profesores(ruta))
            {
                f.Show();
                var g = Campo<DataGridView>(f, "gridProfesores");
                Assert.Equal(new object[] { "Ana", "Bea" }, g.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value));
                string nombre = null;
                // Modificar opens Profesor on the grid's current row, the first one here. nombre
                // records what the dialog was prefilled with.
                Dialogo<Profesor>(p => { nombre = p.Controls["txtNombre"].Text; Poner(p, "txtCorreo", "ana@x.cl"); Clic(p, "btnAceptar_Click"); },
                    () => Clic(f, "btnModificar_Click"));
                Assert.Equal("Ana", nombre);
                // The grid reloads after the edit and shows the new email in column 2.
                Assert.Equal("ana@x.cl", g.Rows[0].Cells[2].Value);

                // Selects column 1 of the second row, so Eliminar targets that row's person.
                g.CurrentCell = g[1, 1];
                // Answering Yes confirms the single question, which names the person and warns
                // that their groups lose their person in charge.
                var textos = Base.Responder(DialogResult.Yes, () => Clic(f, "btnEliminar_Click"));
                Assert.Equal("¿Desea eliminar a Bea? Sus grupos quedarán sin encargado", Assert.Single(textos));
                Assert.Equal(1, g.Rows.Count);
            }
            // Course 1 pointed at the deleted person and now holds id 0.
            Assert.Equal(0, con.ProfesorPorIdCurso(1));
            // ListadoProfesores keys start with the no-person entry, followed by the person that
            // remains.
            Assert.Equal(new[] { "Sin encargado", "Ana" }, con.ListadoProfesores().Keys);
        }
    }
}
