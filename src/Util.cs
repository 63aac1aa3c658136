/*
 * Static helpers for shortening a name, powers, body-mass index, rounding, percentages, age from
 * two dates, and formatting and checking an identifier with a mod-11 check digit. ObtenerMeses and
 * ObtenerEdad both overwrite the shared static fields Day, Month, Year and edadmeses, so those
 * fields hold whichever call ran last, and concurrent calls clobber each other. Validar likewise
 * leaves its last result in esRut.
 */
using System;

namespace EvaGrup
{
    internal class Util
    {
        /// <summary>
        /// Age in whole months, plus one when the leftover days exceed 15.
        /// </summary>
        public static int edadmeses;
        public static int Year;
        public static int Month;
        public static int Day;
        public static bool esRut;

        /// <summary>
        /// Splits on single spaces, so repeated spaces add empty entries and change the count; e.g.
        /// "Ana María Pérez Soto" has 4 parts and gives "Ana Pérez".
        /// </summary>
        public static string ObtenerNombre(string nombre)
        {
            var nombres = nombre.Split(' ');
            var count = nombres.Length;
            if (count == 5)
            {
                return nombres[0] + " " + nombres[3];
            }
            if (count == 4)
            {
                return nombres[0] + " " + nombres[2];
            }
            return count == 3 ? nombres[0] + " " + nombres[1] : nombre;
        }

        public static double Potencia(double Base, double Exponente)
        {
            // Done as exp(log), so a negative Base yields NaN.
            return Math.Exp(Math.Log(Base) * Exponente); // Base^Exponente
        }

        public static double ObtenerIMC(double Peso, double Talla)
        {
            var _Talla = Talla * Talla;
            // The factor 10000 makes a height in centimetres work as metres squared: Peso 70,
            // Talla 175 gives 70/30625*10000 = 22.86.
            return Math.Round((Peso / _Talla) * 10000, 2);
        }

        public static string ObtenerRedondeo(string numero)
        {
            var a = float.Parse(numero);
            // Fractions below or above one half become a whole number plus ".0" ("3.49" to "3.0",
            // "3.51" to "4.0"); exactly .5 returns the input unchanged.
            if (a % 1 < 0.5)
            {    // X.49
                numero = Math.Round(a) + ".0";
            }
            else if (a % 1 != 0.5 && a % 1 > 0.5)
            {
                numero = Math.Round(a) + ".0";
            }     // X.51
            return numero;
        }

        public static double ObtenerTallaCuadrado(double Talla)
        {
            // E.g. 1.75 squared is 3.0625, which rounds to 3.06.
            return Math.Round(Math.Round(Talla * Talla, 2), 2);
        }

        public static double ObtenerPorcentaje(double actual, double meta)
        {
            // Without this guard 0/0 would return NaN; e.g. 45 of 60 gives 75.0.
            if (actual == 0 && meta == 0)
            {
                return 0;
            }

            return Math.Round((actual * 100) / meta, 1);
        }

        public static int[] ObtenerMeses(DateTime _fechanacimiento, DateTime _fechaactual)
        {
            var _anionacimiento = _fechanacimiento.Year;
            var _anioactual = _fechaactual.Year;
            var _mesnacimiento = _fechanacimiento.Month;
            var _mesactual = _fechaactual.Month;
            var _dianacimiento = _fechanacimiento.Day;
            var _diaactual = _fechaactual.Day;

            // Borrows a month counted as 30 days, whatever its real length; born 20 Mar 2020,
            // current 5 Jun 2023 gives Day 15, Month 2, Year 3.
            if (_diaactual < _dianacimiento)
            {
                --_mesactual;
                _diaactual += 30;
                Day = _diaactual - _dianacimiento;
            }
            else
            {
                Day = _diaactual - _dianacimiento;
            }

            // Borrows a year when the month is still before the birth month.
            if (_mesactual < _mesnacimiento)
            {
                --_anioactual;
                _mesactual += 12;
                Month = _mesactual - _mesnacimiento;
            }
            else
            {
                Month = _mesactual - _mesnacimiento;
            }

            Year = _anioactual - _anionacimiento;

            edadmeses = (Day > 15) ? ((Year * 12) + Month) + 1 : ((Year * 12) + Month);
            // Order is total months, days, months, years; the example above gives {38, 15, 2, 3}.
            return new[] { edadmeses, Day, Month, Year };
        }
        public static string Formatear(string rut)
        {
            int cont = 0;
            if (rut.Length == 0)
            {
                return "";
            }
            else
            {
                rut = rut.Replace(".", "");
                rut = rut.Replace("-", "");
                // The last character is the check digit; the rest is grouped in threes from the
                // right, so "123456785" becomes "12.345.678-5".
                string format = "-" + rut.Substring(rut.Length - 1);
                for (int i = rut.Length - 2; i >= 0; i--)
                {
                    format = rut.Substring(i, 1) + format;
                    cont++;
                    if (cont == 3 && i != 0)
                    {
                        format = "." + format;
                        cont = 0;
                    }
                }
                return format;
            }
        }

        public static bool Validar(string rut)
        {
            // Reset first; any parse failure, including empty input or a body too long for int,
            // lands in the catch and returns false.
            esRut = false;
            try
            {
                // Upper-casing lets a lowercase 'k' match the 'K' check digit.
                rut = rut.ToUpper();
                rut = rut.Replace(".", "");
                rut = rut.Replace("-", "");
                int rutAux = int.Parse(rut.Substring(0, rut.Length - 1));

                char dv = char.Parse(rut.Substring(rut.Length - 1, 1));

                int m = 0, s = 1;
                for (; rutAux != 0; rutAux /= 10)
                {
                    // Weights cycle 9 down to 4 from the rightmost digit; for 12345678 the running
                    // s ends at 6, and 6+47 is '5', so "12.345.678-5" passes.
                    s = (s + rutAux % 10 * (9 - m++ % 6)) % 11;
                }
                // s from 1 to 10 maps to '0' to '9'; s of 0 maps to 'K'.
                if (dv == (char)(s != 0 ? s + 47 : 75))
                {
                    esRut = true;
                    return esRut;
                }
            }
            catch (Exception)
            {
            }

            return esRut;
        }

        /// <summary>
        /// Same borrowing as ObtenerMeses, then builds Spanish text; the earlier dates give "3
        /// años, 2 meses y 15 días. (38 meses)".
        /// </summary>
        public static string ObtenerEdad(DateTime nacimiento, DateTime evaluacion)
        {

            /*Mediante estos 2 objetos sacamos el año y mes actual pero en numeros*/
            var _anionacimiento = nacimiento.Year;
            var _mesnacimiento = nacimiento.Month;
            var _dianacimiento = nacimiento.Day;

            var _anioactual = evaluacion.Year;
            var _mesactual = evaluacion.Month;
            var _diaactual = evaluacion.Day;

            if (_diaactual < _dianacimiento)
            {
                --_mesactual;
                _diaactual += 30;
                Day = _diaactual - _dianacimiento;
            }
            else
            {
                Day = _diaactual - _dianacimiento;
            }

            if (_mesactual < _mesnacimiento)
            {
                --_anioactual;
                _mesactual += 12;
                Month = _mesactual - _mesnacimiento;
            }
            else
            {
                Month = _mesactual - _mesnacimiento;
            }

            Year = _anioactual - _anionacimiento;

            int edadmeses;
            if (Day > 15)
                edadmeses = ((Year * 12) + Month) + 1;
            else
                edadmeses = ((Year * 12) + Month);

            var edad = "";
            if (Year == 1)
            {
                edad += "1 año";
            }
            else if (Year > 1)
            {
                edad += Year + " años";
            }

            if (Year > 0 && Month > 0)
            {
                edad += ", ";
            }

            if (Month == 1)
            {
                edad += "1 mes";
            }
            else if (Month > 1)
            {
                edad += Month + " meses";
            }

            // When Day is 0 only a period is added, so equal dates give ". (0 meses)".
            if (Day == 0)
            {
                edad += ".";
            }
            else if (Day == 1)
            {
                edad += (edad.Length > 0 ? " y " : "") + "1 día.";
            }
            else if (Day > 1)
            {
                edad += (edad.Length > 0 ? " y " : "") + Day + " días.";
            }

            // The local of the same name hides the static field, so the field is reached through
            // the class name.
            Util.edadmeses = edadmeses;
            return edad + " (" + edadmeses + " meses)";
        }
    }
}
