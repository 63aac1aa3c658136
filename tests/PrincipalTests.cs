using System.Reflection;
using System.Windows.Forms;
using Xunit;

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
                typeof(Principal).GetMethod("Principal_Load", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(p, new object[] { p, System.EventArgs.Empty });
                Label Campo(string n) => (Label)typeof(Principal).GetField(n, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(p);
                Assert.Equal("Institución por defecto: MI INSTITUCIÓN", Campo("lblDefault1").Text);
                Assert.Equal("Profesional por defecto: MI PROFESIONAL", Campo("lblDefault2").Text);
                Assert.Equal("Versión: 1.0.0", Campo("lblVersion").Text);
            }
        }
    }
}
