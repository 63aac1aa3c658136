/*
 * Drives the institution and professional settings dialogs through their controls and handlers,
 * then checks the saved values three ways: the warnings Guardar counts, the default labels
 * Principal builds, and the rows Conexion returns. A version test serves one JSON reply from a
 * local HTTP listener, fetches it with API, deserializes it into Versiones and opens Actualizar
 * with it. Another reads the About dialog's version label. Campo, Clic, Llamar and Responder come
 * from Base.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Newtonsoft.Json;
using Xunit;
using static EvaGrup.Tests.Base;

namespace EvaGrup.Tests
{
    /// <summary>
    /// Classes in the same named xUnit collection don't run in parallel with each other, so these
    /// form tests never overlap the other ui classes.
    /// </summary>
    [Collection("ui")]
    public class ConfiguracionTests
    {
        /// <summary>
        /// Finds the named TextBox field on the form and replaces its text, as typing would.
        /// </summary>
        static void Escribir(Form f, string n, string texto) => Campo<TextBox>(f, n).Text = texto;

        // Guardar on a shown dialog; returns how many MessageBoxes it raised (each one is closed).
        static int Guardar(Form f)
        {
            // The handler runs on a shown form. Disposing afterwards covers both the accepted and
            // the refused save.
            f.Show();
            int avisos = Base.Responder(DialogResult.OK, () => Clic(f, "btnGuardar_Click")).Count;
            f.Dispose();
            return avisos;
        }

        /// <summary>
        /// Reads the two default labels the main window fills in CargarConfiguracion. That method
        /// is called directly on a created control, so Load and its other work don't run.
        /// </summary>
        static string[] Principal()
        {
            using (var p = new Principal())
            {
                p.CreateControl();
                Llamar(p, "CargarConfiguracion");
                return new[] { Campo<Label>(p, "lblDefault1").Text, Campo<Label>(p, "lblDefault2").Text };
            }
        }

        [Fact]
        public void EditarInstitucionYProfesionalCambiaLosValoresPorDefecto()
        {
            // Each test starts from the internal settings store set up by Base.Interna, and the
            // assertion below shows its default institution name.
            Base.Interna();
            var i = new Institucion(1);
            Assert.Equal("Mi Institución", Campo<TextBox>(i, "txtNombre").Text);
            Escribir(i, "txtNombre", "Escuela Norte");
            Escribir(i, "txtCiudad", "Arica");
            // No warning box means the save went through.
            Assert.Equal(0, Guardar(i));
            var p = new Profesional(false, 1);
            Escribir(p, "txtNombre", "Ana Soto");
            Escribir(p, "txtRut", "123456785");
            Assert.Equal(0, Guardar(p));
            // The main window shows both saved names upper-cased.
            Assert.Equal(new[] { "Institución por defecto: ESCUELA NORTE", "Profesional por defecto: ANA SOTO" }, Principal());
            var con = new Conexion();
            // Conexion returns the saved row as a string array. The name is at index 1 and the
            // city at 3, as typed, and the unset fields are empty strings.
            Assert.Equal(new[] { "1", "Escuela Norte", "", "Arica", "", "1" }, con.BuscarInstitucion(1));
            // The RUT entered as bare digits comes back with thousands dots and a hyphen before
            // the last digit.
            Assert.Equal(new[] { "1", "Ana Soto", "12.345.678-5", "", "", "", "1", "1" }, con.BuscarProfesional(1));
        }

        [Fact]
        public void InstitucionSinNombreNoSeGuarda()
        {
            Base.Interna();
            var i = new Institucion(1);
            Escribir(i, "txtNombre", "");
            Escribir(i, "txtCiudad", "Arica");
            // An empty name raises exactly one warning, and the stored institution keeps its
            // default name.
            Assert.Equal(1, Guardar(i));
            Assert.Equal("Mi Institución", new Conexion().BuscarInstitucion(1)[1]);
        }

        [Fact]
        public void ProfesionalConRutErroneoNoSeGuarda()
        {
            Base.Interna();
            var p = new Profesional(false, 1);
            Escribir(p, "txtNombre", "Ana Soto");
            Escribir(p, "txtRut", "12.345.678-9");
            // The same number with a different last digit is refused with one warning, and neither
            // the name nor the RUT is stored.
            Assert.Equal(1, Guardar(p));
            string[] g = new Conexion().BuscarProfesional(1);
            Assert.Equal("Mi Profesional", g[1]);
            Assert.Equal("", g[2]);
        }

        [Fact]
        public void VersionPublicadaAbreActualizar()
        {
            // Binding a listener to port 0 lets the OS pick a free port. The port is read and then
            // released so HttpListener can claim it for its prefix.
            var puerto = new TcpListener(IPAddress.Loopback, 0);
            puerto.Start();
            string url = "http://127.0.0.1:" + ((IPEndPoint)puerto.LocalEndpoint).Port + "/";
            puerto.Stop();
            var servidor = new HttpListener();
            servidor.Prefixes.Add(url);
            servidor.Start();
            try
            {
                // One request is served on a pool thread while the test thread waits in
                // ObtenerJson, the only client.
                var servir = Task.Run(() =>
                {
                    var c = servidor.GetContext();
                    byte[] b = Encoding.UTF8.GetBytes("{\"Version\":\"9.1.0\",\"Enlace\":\"https://belvoza.com/descarga\"}");
                    c.Response.OutputStream.Write(b, 0, b.Length);
                    c.Response.Close();
                });
                Versiones v = JsonConvert.DeserializeObject<Versiones>(new API().ObtenerJson(url));
                // Waiting up to ten seconds makes a server that never finished replying fail the
                // test instead of running on past it.
                Assert.True(servir.Wait(10000));
                Assert.Equal("https://belvoza.com/descarga", v.Enlace);
                // Actualizar is created without being shown, and CreateControl is enough for its
                // message label to hold the version.
                using (var a = new Actualizar(v.Version, v.Enlace))
                {
                    a.CreateControl();
                    Assert.Contains("9.1.0", Campo<Label>(a, "lblMensaje").Text);
                }
            }
            finally { servidor.Stop(); }
        }

        [Fact]
        public void AcercaMuestraLaVersion()
        {
            using (var a = new Acerca())
                Assert.Equal("Versión 1.0.0", Campo<Label>(a, "lblVersion").Text);
        }
    }
}
