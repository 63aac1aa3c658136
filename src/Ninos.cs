using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace EvaGrup
{
    // Growth references (src/Referencias, embedded): rows {L, M, S} by sex and x, each table read once.
    static class Referencia
    {
        static readonly Dictionary<string, Dictionary<double, double[]>> tablas = new Dictionary<string, Dictionary<double, double[]>>();
        public static readonly string[] CANAL = { "<= -2 DE", "-2 a -1 DE", "-1 a +1 DE", "+1 a +2 DE", ">= +2 DE" };
        public static readonly string[] CRECIMIENTO = { "Talla Baja", "Talla Normal Baja", "Normal", "Talla Normal Alta", "Talla Alta" };

        public static double[] Fila(string tabla, int sexo, double x)
        {
            lock (tablas)
            {
                if (!tablas.TryGetValue(tabla, out var t))
                {
                    tablas[tabla] = t = new Dictionary<double, double[]>();
                    using (var r = new StreamReader(typeof(Referencia).Assembly.GetManifestResourceStream("EvaGrup.Referencias." + tabla + ".csv")))
                    {
                        r.ReadLine();
                        for (string l; (l = r.ReadLine()) != null;)
                        {
                            var v = Array.ConvertAll(l.Split(','), s => double.Parse(s, CultureInfo.InvariantCulture));
                            t[v[0] * 1000 + v[1]] = new[] { v[2], v[3], v[4] };
                        }
                    }
                }
                return t[sexo * 1000 + x];
            }
        }

        public static double Z(double[] f, double x)
        {
            return f[0] == 0 ? Math.Log(x / f[1]) / f[2] : (Util.Potencia(x / f[1], f[0]) - 1) / (f[0] * f[2]);
        }

        // 0: z <= -2, 1: up to -1, 2: under +1, 3: under +2, 4: from +2.
        public static int Banda(double z)
        {
            return z <= -2 ? 0 : z <= -1 ? 1 : z < 1 ? 2 : z < 2 ? 3 : 4;
        }
    }

    class Ninos
    {
        public string CANAL_PE, CANAL_PT, CRITERIO, ESTADO, CRECIMIENTO;
        public double PROM_PE, PROM_TE;

        public void EVALUAR_NINO_0_A_11_MESES(double peso, double talla, int meses, int sexo)
        {
            Evaluar(peso, talla, meses, sexo, "who_pt_largo", true);
        }

        public void EVALUAR_NINO_12_60_MESES(double peso, double talla, int meses, int sexo)
        {
            Evaluar(peso, talla, meses, sexo, meses < 24 ? "who_pt_largo" : "who_pt_talla", false);
        }

        // Under 12 months the deficit states come from weight-for-age, the excess ones from weight-for-length.
        void Evaluar(double peso, double talla, int meses, int sexo, string tablaPT, bool porEdad)
        {
            CANAL_PE = CANAL_PT = CRITERIO = CRECIMIENTO = "";
            ESTADO = "Ausente";
            if (peso == 0 || talla == 0)
                return;
            // ObtenerRedondeo works in the current culture but appends a literal ".0" when it rounds.
            double clave = double.Parse(Util.ObtenerRedondeo(talla.ToString()).Replace(',', '.'), CultureInfo.InvariantCulture);
            double[] pe = Referencia.Fila("who_pe", sexo, meses), pt = Referencia.Fila(tablaPT, sexo, clave), te = Referencia.Fila("who_te", sexo, meses);
            int bPE = Referencia.Banda(Referencia.Z(pe, peso)), bPT = Referencia.Banda(Referencia.Z(pt, peso)), bTE = Referencia.Banda(Referencia.Z(te, talla));
            int b = !porEdad ? bPT : bPE < 2 ? bPE : Math.Max(2, bPT);
            CANAL_PE = Referencia.CANAL[bPE];
            CANAL_PT = Referencia.CANAL[bPT];
            CRECIMIENTO = Referencia.CRECIMIENTO[bTE];
            ESTADO = b == 2 && bTE == 0 ? "Normal (*)" : new[] { "Desnutrición", "Riesgo Desnutrición", "Normal", "Sobrepeso", "Obesidad" }[b];
            CRITERIO = porEdad && b < 3 ? "OMS P/E" : "OMS P/T";
            PROM_PE = Math.Round((porEdad ? pe : pt)[1], 1);
            PROM_TE = Math.Round(te[1], 1);
        }
    }
}
