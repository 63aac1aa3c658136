using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using OfficeOpenXml;
using Xunit;

namespace EvaGrup.Tests
{
    public class EvaluacionTests : IDisposable
    {
        readonly CultureInfo cultura = Thread.CurrentThread.CurrentCulture;
        public void Dispose() { Thread.CurrentThread.CurrentCulture = cultura; }
        void Cultura(string nombre) { Thread.CurrentThread.CurrentCulture = new CultureInfo(nombre); }

        // Row {L, M, S} read straight from the shipped CSV.
        static double[] Fila(string tabla, int sexo, double x)
        {
            var ruta = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "src", "Referencias", tabla + ".csv");
            var l = File.ReadLines(ruta).First(s => s.StartsWith(sexo + "," + x.ToString(CultureInfo.InvariantCulture) + ","));
            return l.Split(',').Skip(2).Select(s => double.Parse(s, CultureInfo.InvariantCulture)).ToArray();
        }

        // The measure at z-score z (LMS inverse; no table has L = 0).
        static double Valor(double[] f, double z) { return f[1] * Math.Pow(1 + f[0] * f[2] * z, 1 / f[0]); }

        static Ninos Nino(double peso, double talla, int meses, int sexo)
        {
            var n = new Ninos();
            if (meses < 12) n.EVALUAR_NINO_0_A_11_MESES(peso, talla, meses, sexo);
            else n.EVALUAR_NINO_12_60_MESES(peso, talla, meses, sexo);
            return n;
        }

        static Adolescentes Adolescente(double peso, double talla, int meses, int sexo)
        {
            var a = new Adolescentes();
            a.EVALUAR_IMC(peso, talla, meses, sexo);
            a.EVALUAR_TALLA(talla, meses, sexo);
            return a;
        }

        [Theory, InlineData(0, "es-CL"), InlineData(1, "")]
        public void EnLaMedianaEsNormalYEsperaLasMedianas(int sexo, string c)
        {
            Cultura(c);
            double[] pe = Fila("who_pe", sexo, 6), te = Fila("who_te", sexo, 6);
            var n = Nino(pe[1], te[1], 6, sexo);
            Assert.Equal(("Normal", "OMS P/E", "-1 a +1 DE", "Normal"), (n.ESTADO, n.CRITERIO, n.CANAL_PE, n.CRECIMIENTO));
            Assert.Equal((Math.Round(pe[1], 1), Math.Round(te[1], 1)), (n.PROM_PE, n.PROM_TE));

            // Under 24 months weight-for-length, keyed by the height to the whole cm.
            te = Fila("who_te", sexo, 18);
            var pt = Fila("who_pt_largo", sexo, Math.Round(te[1]));
            n = Nino(pt[1], te[1], 18, sexo);
            Assert.Equal(("Normal", "OMS P/T", "-1 a +1 DE"), (n.ESTADO, n.CRITERIO, n.CANAL_PT));
            Assert.Equal((Math.Round(pt[1], 1), Math.Round(te[1], 1)), (n.PROM_PE, n.PROM_TE));

            double[] imc = Fila("cdc_imc", sexo, 120.5), ta = Fila("cdc_te", sexo, 120.5);
            double peso = imc[1] * ta[1] * ta[1] / 10000;
            var a = Adolescente(peso, ta[1], 120, sexo);
            Assert.Equal(("Normal", "p10 a p85", "Normal"), (a.ESTADO, a.CANAL_IMC, a.CRECIMIENTO));
            Assert.Equal((Math.Round(peso, 1), Math.Round(peso, 1), Math.Round(ta[1], 1)), (a.EQ_KG_MEDIA, a.PROM_IMC, a.PROM_TE));
        }

        [Theory, InlineData(0, "es-CL"), InlineData(1, "")]
        public void NinosPasadoCadaCorteTomanElEstadoSiguiente(int sexo, string c)
        {
            Cultura(c);
            // Under 12 months: deficits by weight-for-age, excess by weight-for-length.
            double[] pe = Fila("who_pe", sexo, 6), te = Fila("who_te", sexo, 6);
            double talla = Math.Round(te[1]);
            var pt = Fila("who_pt_largo", sexo, talla);
            Assert.Equal(("Riesgo Desnutrición", "-2 a -1 DE", "OMS P/E"), Est(Nino(Valor(pe, -1.5), talla, 6, sexo), true));
            Assert.Equal(("Desnutrición", "<= -2 DE", "OMS P/E"), Est(Nino(Valor(pe, -2.5), talla, 6, sexo), true));
            Assert.Equal(("Sobrepeso", "+1 a +2 DE", "OMS P/T"), Est(Nino(Valor(pt, 1.5), talla, 6, sexo), false));
            Assert.Equal(("Obesidad", ">= +2 DE", "OMS P/T"), Est(Nino(Valor(pt, 2.5), talla, 6, sexo), false));
            // A tall infant of median weight is thin for its length, which does not count here.
            talla = Valor(te, 2.5);
            Assert.True(Referencia.Z(Fila("who_pt_largo", sexo, Math.Round(talla)), pe[1]) <= -1);
            Assert.Equal("Normal", Nino(pe[1], talla, 6, sexo).ESTADO);

            // 12 to 60 months, all by weight-for-height; heights off the whole cm round to it, .5 is kept.
            talla = Math.Round(Fila("who_te", sexo, 48)[1]);
            pt = Fila("who_pt_talla", sexo, talla);
            Assert.Equal(("Desnutrición", "<= -2 DE", "OMS P/T"), Est(Nino(Valor(pt, -2.5), talla + 0.3, 48, sexo), false));
            Assert.Equal(("Riesgo Desnutrición", "-2 a -1 DE", "OMS P/T"), Est(Nino(Valor(pt, -1.5), talla - 0.4, 48, sexo), false));
            Assert.Equal(("Sobrepeso", "+1 a +2 DE", "OMS P/T"), Est(Nino(Valor(pt, 1.5), talla, 48, sexo), false));
            Assert.Equal(("Obesidad", ">= +2 DE", "OMS P/T"), Est(Nino(Valor(Fila("who_pt_talla", sexo, talla + 0.5), 2.01), talla + 0.5, 48, sexo), false));

            // Stunted with a normal weight for the height: counted normal and flagged.
            talla = Math.Round(Valor(Fila("who_te", sexo, 48), -2.5));
            var n = Nino(Fila("who_pt_talla", sexo, talla)[1], talla, 48, sexo);
            Assert.Equal(("Normal (*)", "Talla Baja"), (n.ESTADO, n.CRECIMIENTO));
        }

        static (string, string, string) Est(Ninos n, bool pe) { return (n.ESTADO, pe ? n.CANAL_PE : n.CANAL_PT, n.CRITERIO); }

        [Theory, InlineData(0), InlineData(1)]
        public void AdolescentesPasadoCadaCorteTomanElEstadoSiguiente(int sexo)
        {
            double[] imc = Fila("cdc_imc", sexo, 150.5), te = Fila("cdc_te", sexo, 150.5);
            double t = te[1], p95 = Valor(imc, 1.645);
            var casos = new[] { (Valor(imc, -2), "Desnutrición", "< p5"), (Valor(imc, -1.5), "Bajo Peso", "p5 a p10"), (Valor(imc, 1.3), "Sobrepeso", "p85 a p95"),
                (1.19 * p95, "Obesidad", ">= p95"), (1.2 * p95 + 0.01, "Obesidad Severa", ">= p95") };
            foreach (var (i, estado, canal) in casos)
            {
                var a = Adolescente(i * t * t / 10000, t, 150, sexo);
                Assert.Equal((estado, canal), (a.ESTADO, a.CANAL_IMC));
            }

            var crec = new[] { (-2.5, "Talla Baja"), (-1.5, "Talla Normal Baja"), (1.5, "Talla Normal Alta"), (2.5, "Talla Alta") };
            foreach (var (z, texto) in crec)
                Assert.Equal(texto, Adolescente(40, Valor(te, z), 150, sexo).CRECIMIENTO);
        }

        [Fact]
        public void SinPesoOTallaEsAusente()
        {
            var n = Nino(0, 70, 8, 1);
            Assert.Equal(("Ausente", "", "", 0.0), (n.ESTADO, n.CANAL_PT, n.CRECIMIENTO, n.PROM_PE));
            var a = Adolescente(0, 140, 130, 0);
            Assert.Equal(("Ausente", "", "", 0.0), (a.ESTADO, a.CANAL_IMC, a.CRECIMIENTO, a.PROM_TE));
        }
    }

    [Collection("ui")]
    public class InformeExcelTests
    {
        [Fact]
        public void ElInformeExcelMuestraEstadosCanalesYPorcentajes()
        {
            var con = new Conexion { RutaExterna = Base.Externa() };
            con.AgregarCurso("Mixto", 0);
            // 6-month girl at the medians, 48-month boy far under his weight for height, 10-year girl far over p95.
            var datos = new[] { (0, new DateTime(2023, 12, 30), 7.3, 65.7), (1, new DateTime(2020, 6, 30), 12.0, 103.0), (0, new DateTime(2014, 6, 30), 60.0, 140.0) };
            for (int i = 0; i < datos.Length; i++)
                con.GuardarMedicion(con.GuardarAlumno(0, 1, i + 1, "Integrante " + i, "", "", datos[i].Item1, datos[i].Item2, "", "", ""), "2024-06-30", datos[i].Item3, datos[i].Item4);
            var destino = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xlsx");
            using (var p = new Principal())
            {
                Assert.NotEqual(IntPtr.Zero, p.Handle); // Invoke needs the handle; Show would also run Load
                // EXCEL reports progress through Invoke, so it runs apart while this thread pumps messages; the box
                // shown when the workbook cannot be opened afterwards (Process.Start) is answered.
                var t = new Thread(() => new EXCEL(p, con.RutaExterna, destino, 0, 0, 0, 0, 0, true));
                Base.Responder(DialogResult.OK, () => { t.Start(); while (!t.Join(10)) Application.DoEvents(); });
            }
            using (var ep = new ExcelPackage(new FileInfo(destino)))
            {
                var ws = ep.Workbook.Worksheets[1];
                Func<int, object[]> fila = r => new[] { 13, 14, 17, 18, 19, 20 }.Select(c => ws.Cells[r, c].Value is double d ? Math.Round(d, 3) : ws.Cells[r, c].Value).ToArray();
                Assert.Equal(new object[] { "-1 a +1 DE", "OMS P/E", 1.0, 1.0, "Normal", "Normal" }, fila(7));
                Assert.Equal(new object[] { "<= -2 DE", "OMS P/T", 0.741, 0.997, "Desnutrición", "Normal" }, fila(8));
                Assert.Equal(new object[] { ">= p95", "CDC/IMC", 1.813, 1.013, "Obesidad Severa", "Normal" }, fila(9));
            }
        }
    }
}
