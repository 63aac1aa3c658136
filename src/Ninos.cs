using System.Windows.Forms;

namespace EvaGrup
{
    // PENDIENTE #4
    class Ninos { public string CANAL_PE, CANAL_PT, CRITERIO, ESTADO, CRECIMIENTO; public double PROM_PE, PROM_TE; public void EVALUAR_NINO_0_A_11_MESES(double peso, double talla, int meses, int sexo) { } public void EVALUAR_NINO_12_60_MESES(double peso, double talla, int meses, int sexo) { } }
}
