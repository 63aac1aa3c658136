using System.Windows.Forms;

namespace EvaGrup
{
    // PENDIENTE #4
    class Adolescentes { public string CANAL_IMC, ESTADO, CRECIMIENTO; public double EQ_KG_MEDIA, PROM_TE, PROM_IMC; public void EVALUAR_IMC(double peso, double talla, int meses, int sexo) { } public void EVALUAR_TALLA(double talla, int meses, int sexo) { } }
}
