using System;

namespace EvaGrup
{
    // CDC 2000: rows at half months, so completed months m read x = m + 0.5.
    class Adolescentes
    {
        public string CANAL_IMC, ESTADO, CRECIMIENTO;
        public double EQ_KG_MEDIA, PROM_TE, PROM_IMC;

        public void EVALUAR_IMC(double peso, double talla, int meses, int sexo)
        {
            CANAL_IMC = "";
            ESTADO = "Ausente";
            if (peso == 0 || talla == 0)
                return;
            var f = Referencia.Fila("cdc_imc", sexo, meses + 0.5);
            double imc = Util.ObtenerIMC(peso, talla), z = Referencia.Z(f, imc);
            // BMI at p95 (z = 1.645); L is never 0 in this table.
            double p95 = f[1] * Util.Potencia(1 + f[0] * f[2] * 1.645, 1 / f[0]);
            int p = z < -1.645 ? 0 : z < -1.2816 ? 1 : z < 1.0364 ? 2 : z < 1.645 ? 3 : 4;
            CANAL_IMC = new[] { "< p5", "p5 a p10", "p10 a p85", "p85 a p95", ">= p95" }[p];
            ESTADO = p < 4 ? new[] { "Desnutrición", "Bajo Peso", "Normal", "Sobrepeso" }[p] : imc >= 1.2 * p95 ? "Obesidad Severa" : "Obesidad";
            EQ_KG_MEDIA = PROM_IMC = Math.Round(f[1] * talla * talla / 10000, 1);
        }

        // Not evaluated when EVALUAR_IMC found the member unmeasured.
        public void EVALUAR_TALLA(double talla, int meses, int sexo)
        {
            CRECIMIENTO = "";
            if (talla == 0 || ESTADO == "Ausente")
                return;
            var f = Referencia.Fila("cdc_te", sexo, meses + 0.5);
            PROM_TE = Math.Round(f[1], 1);
            CRECIMIENTO = Referencia.CRECIMIENTO[Referencia.Banda(Referencia.Z(f, talla))];
        }
    }
}
