/*
 * Creates the main window without showing it, runs its Load handler directly, and checks that the
 * default institution and professional labels show the seeded defaults upper-cased, next to the
 * version label.
 */
using System.Windows.Forms;
using Xunit;
using static EvaGrup.Tests.Base;

namespace EvaGrup.Tests
{
    [Collection("ui")]
    public class PrincipalTests
    {
        [Fact]
        public void LoadMuestraValoresPorDefectoYVersion()
        {
            Base.Interna();
            using (var p = new Principal())
            {
                p.CreateControl();
                Clic(p, "Principal_Load");
                string Texto(string n) => Campo<Label>(p, n).Text;
                Assert.Equal("Institución por defecto: MI INSTITUCIÓN", Texto("lblDefault1"));
                Assert.Equal("Profesional por defecto: MI PROFESIONAL", Texto("lblDefault2"));
                Assert.Equal("Versión: 1.0.0", Texto("lblVersion"));
            }
        }
    }
}
