/*
 * Builds an Excel workbook with one worksheet per group of the selected establishment, fills each
 * with the group's members and their nutritional evaluation, then saves it to the destination path
 * and opens it. The constructor does all the work: it points the Conexion at the external path,
 * reads the establishment record and the group list, then calls AgregarHoja for each group in
 * order while reporting progress through the Principal form. AgregarHoja writes a header block, a
 * row of column titles and one row per member, choosing the child or adolescent evaluator by age
 * in months. The package is disposed both on the early exit and after saving.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using OfficeOpenXml;
using OfficeOpenXml.Style;
using System.Windows.Forms;
using System.Collections.Generic;

namespace EvaGrup {
    class EXCEL {
        /// <summary>
        /// Establishment record from Conexion; AgregarHoja reads fields 1 (name), 3 and 4 (address
        /// parts) and 5 (phone).
        /// </summary>
        private string[] datosEstablecimiento;
        private ExcelPackage ep;
        /// <summary>
        /// Report options copied from the constructor; of these, AgregarHoja reads OpcSexo to
        /// filter members. CantidadCursos and ContadorCursos feed the "n of m" progress text.
        /// </summary>
        private int OpcTipo, OpcEdad, OpcSexo, OpcAusentes, OpcEstado, CantidadCursos, ContadorCursos;

        private Conexion con = new Conexion();

        /// <summary>
        /// main.Comenzar runs first and main.Finalizar is called before saving, or on the early
        /// exit, so the form leaves its busy state before any dialog appears.
        /// </summary>
        public EXCEL(Principal main, string ruta, string destino, int _tipo, int _edad, int _sexo, int _ausentes, int _estado, bool resumen){
            main.Comenzar();
            this.ep = new ExcelPackage();
            this.con.RutaExterna = ruta;
            this.OpcTipo = _tipo;
            this.OpcEdad = _edad;
            this.OpcSexo = _sexo;
            this.OpcAusentes = _ausentes;
            this.OpcEstado = _estado;

            main.CambiarTexto("Obteniendo datos del establecimiento...");
            con.GetEstablecimiento();
            this.datosEstablecimiento = con.Establecimiento;

            // Group code to name pairs; a code of 0 is read as the marker for "no groups".
            Dictionary<string, string> _cursos = con.ListadoCursos();

            
            // Sheet number passed to AgregarHoja; counting from 1, sheet i is the one just added,
            // which the indexer there looks up by position.
            int i = 1;
            this.CantidadCursos = _cursos.Count;

            foreach(KeyValuePair<string, string> items in _cursos){
                int cod = int.Parse(items.Key);
                // If a 0 code comes after real groups, the sheets already built are discarded and
                // nothing is saved.
                if(cod == 0){
                    main.CambiarTexto("Error: no hay datos para procesar");
                    MessageBox.Show("No existen grupos para procesar para el establecimiento seleccionado.", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    main.Finalizar();
                    ep.Dispose();
                    return;
                }
                AgregarHoja(main, con.NombreCurso(cod), i, cod);
                i++;
            }

            main.CambiarTexto("Guardando archivo...");
            main.Finalizar();
            
            // Process.Start opens the saved file in its associated program; a failure to save or
            // to open shows the same message.
            try{
                ep.SaveAs(new FileInfo(destino));
                Process.Start(destino);
            }catch{
                MessageBox.Show("Error al guardar el archivo Excel. " +
                                "Pruebe cambiando la ruta en donde esta dejando el archivo o cierrelo si lo tiene abierto.", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            ep.Dispose();
        }

        /// <summary>
        /// Fills one worksheet: rows 2–4 hold establishment and group headers, row 6 the column
        /// titles in columns B–U, and each member from row 7 down.
        /// </summary>
        private void AgregarHoja(Principal main, string nombre, int numero, int cod){
            this.ep.Workbook.Worksheets.Add(nombre);
            this.ContadorCursos++;
            main.CambiarTexto("Procesando grupo " + nombre + " (" + this.ContadorCursos + " de " + this.CantidadCursos + ")");
            var ws = this.ep.Workbook.Worksheets[numero];
            ws.Cells[2, 2].Value = "Establecimiento: " + this.datosEstablecimiento[1];
            ws.Cells[2, 2].Style.Font.Size = 12;
            // Columns B to M are merged so the long establishment text spans the left header
            // block; the right block uses O to R.
            ws.Cells[2, 2, 2, 13].Merge = true;
            ws.Cells[3, 2].Value = "Dirección: " + this.datosEstablecimiento[3]+", "+this.datosEstablecimiento[4].ToUpper();
            ws.Cells[3, 2].Style.Font.Size = 12;
            ws.Cells[3, 2, 3, 13].Merge = true;

            // The phone row is written only when the phone has something other than spaces, so row
            // 4 on the left may stay empty.
            if(this.datosEstablecimiento[5].Replace(" ", string.Empty).Length > 0){
                ws.Cells[4, 2].Value = "Teléfono: " + this.datosEstablecimiento[5];
                ws.Cells[4, 2].Style.Font.Size = 12;
                ws.Cells[4, 2, 4, 13].Merge = true;
            }

            // Looks up the group's teacher id first, then that teacher's record; field 1 is shown
            // as the person in charge.
            string[] _profesor = con.ProfesorPorId(this.con.ProfesorPorIdCurso(cod));
            ws.Cells[2, 15].Value = "Encargado: " + _profesor[1];
            ws.Cells[2, 15].Style.Font.Size = 12;
            ws.Cells[2, 15, 2, 18].Merge = true;
            ws.Cells[3, 15].Value = "Grupo: " + nombre;
            ws.Cells[3, 15].Style.Font.Size = 12;
            ws.Cells[3, 15, 3, 18].Merge = true;
            ws.Cells[4, 15].Value = "Fecha: " + DateTime.Now.ToShortDateString();
            ws.Cells[4, 15].Style.Font.Size = 12;
            ws.Cells[4, 15, 4, 18].Merge = true;

            int _fila = 6;
            ws.Cells[_fila, 2].Value = "N°";
            ws.Cells[_fila, 3].Value = "RUT";
            ws.Cells[_fila, 4].Value = "Nombre";
            ws.Cells[_fila, 5].Value = "Sexo";
            ws.Cells[_fila, 6].Value = "Nacimiento";
            ws.Cells[_fila, 7].Value = "Evaluación";
            ws.Cells[_fila, 8].Value = "Edad";
            ws.Cells[_fila, 9].Value = "Meses";
            ws.Cells[_fila, 10].Value = "Peso (Kgs)";
            ws.Cells[_fila, 11].Value = "Talla (Cms)";
            ws.Cells[_fila, 12].Value = "IMC";
            ws.Cells[_fila, 13].Value = "Canal";
            ws.Cells[_fila, 14].Value = "Criterio";
            ws.Cells[_fila, 15].Value = "Peso Esperado";
            ws.Cells[_fila, 16].Value = "Talla Esperada";
            ws.Cells[_fila, 17].Value = "% Adecuación Peso";
            ws.Cells[_fila, 18].Value = "% Adecuación Talla";
            ws.Cells[_fila, 19].Value = "Estado Nutritivo";
            ws.Cells[_fila, 20].Value = "Estado Crecimiento";
            ws.Cells[_fila, 21].Value = "Tratamiento";

            // AutoFitColumns runs on the used range now and again after each member row, so widths
            // follow the longest value written so far.
            ws.Cells[ws.Dimension.Address].AutoFitColumns();

            using(var range = ws.Cells[_fila, 2, _fila, 21]){
                range.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                range.Style.Border.Bottom.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
            }

            _fila++;

            // Row number shown in column B; it grows only for written rows, so members skipped by
            // the sex filter leave no gaps, and a value still at 1 after the loop means the sheet
            // got no rows.
            int correlativo = 1;

            Dictionary<string, string> _alumnos = con.ListaAlumnos(cod);

            foreach(KeyValuePair<string, string> items in _alumnos){
                // Member fields as used here: 1 name, 2 sex code, 3 birth date, 4 evaluation date,
                // 5 weight, 6 height, 8 RUT.
                string[] _alumno = con.DatosAlumnoPorId(int.Parse(items.Key));

                int _sexo = int.Parse(_alumno[2]);
                double _peso = 0, _talla = 0;

                // A blank weight or height becomes 0, which later keeps the member out of every
                // evaluation band. Non-blank values are parsed with the invariant culture, so they
                // need '.' as the decimal mark.
                if(_alumno[5].Length <= 0){
                    _peso = 0;
                }else{
                    _peso = double.Parse(_alumno[5], CultureInfo.InvariantCulture);
                }

                if(_alumno[6].Length <= 0){
                    _talla = 0;
                }else{
                    _talla = double.Parse(_alumno[6], CultureInfo.InvariantCulture);
                }

                string _rut = _alumno[8];
                if(_rut == "" || _rut.Length <= 0){
                    _rut = "NA";
                }

                // With OpcSexo 1, members with sex code 1 are skipped; with OpcSexo 2, those with
                // code 0 are skipped; any other option keeps everyone.
                if(this.OpcSexo == 1 && _sexo == 1 || this.OpcSexo == 2 && _sexo == 0){
                    continue;
                }

                // Dates are stored day-month-year with '-', so part 2 is the year, 1 the month and
                // 0 the day: "05-03-2015" becomes 5 March 2015.
                string[] _fecha_nac = _alumno[3].Split('-');
                string[] _fecha_eva;

                // "00-00-0000" marks a missing evaluation; birth date then stands in for it, so
                // the age span is from birth to birth.
                if(_alumno[4] != "00-00-0000"){
                    _fecha_eva = _alumno[4].Split('-');
                }else{
                    _fecha_eva = _fecha_nac;
                }

                DateTime dt_nac = new DateTime(int.Parse(_fecha_nac[2]), int.Parse(_fecha_nac[1]), int.Parse(_fecha_nac[0]));
                DateTime dt_eva = new DateTime(int.Parse(_fecha_eva[2]), int.Parse(_fecha_eva[1]), int.Parse(_fecha_eva[0]));
                // As used below, element 0 is the age in whole months for choosing the band, and
                // elements 3, 2 and 1 are shown as years, months and days.
                int[] _mdias = Util.ObtenerMeses(dt_nac, dt_eva);

                Ninos Nino = new Ninos();
                Adolescentes Adolescente = new Adolescentes();

                string nombreAlumno = Util.ObtenerNombre(_alumno[1]);
                string sexo = "";

                if(_sexo == 1){
                    sexo = "M";
                }else{
                    sexo = "F";
                }

                string fecha_nac = dt_nac.ToShortDateString();
                string fecha_eva = "";
                string edad = "";
                int mes = 0;

                // Without an evaluation date the evaluation, age and month cells stay empty or 0
                // for display, though the band choice below still uses _mdias[0].
                if(_alumno[4] != "00-00-0000"){
                    fecha_eva = dt_eva.ToShortDateString();

                    edad = _mdias[3] + " a " + _mdias[2] + " m " + _mdias[1] + " d";
                    mes = _mdias[0];
                }

                double peso = 0;
                if(_peso > 0){
                    peso = Math.Round(_peso, 1);
                }

                double talla = 0;
                if(_talla > 0){
                    talla = Math.Round(_talla, 1);
                }

                double imc = 0;
                // BMI needs both measures; if either is missing the cell shows 0.
                if(_peso > 0 && _talla > 0){
                    imc = Math.Round(Util.ObtenerIMC(_peso, _talla), 2);
                }

                string _canal_peso_talla = "";
                string _criterio = "";
                double peso_esperado = 0, talla_esperada = 0, adec_peso = 0, adec_talla = 0;
                // These defaults stay when no band applies, for example with missing measures, a
                // height outside the band's range, or an age over 228 months: the state reads
                // "Ausente" internally, the state cells stay empty and Tratamiento becomes "SI".
                string nut = "Ausente", estado = "", crec = "";

                // Under 12 months the evaluator runs only for heights from 45 to 110 cm; from 12
                // to 60 months the range is 65 to 120 cm.
                if(_mdias[0] < 12){
                    if(_peso > 0 && _talla >= 45 && _talla <= 110){
                        Nino.EVALUAR_NINO_0_A_11_MESES(_peso, _talla, _mdias[0], _sexo);
                        _canal_peso_talla = Nino.CANAL_PT;
                        _criterio = Nino.CRITERIO;
                        peso_esperado = Nino.PROM_PE;
                        talla_esperada = Nino.PROM_TE;
                        // ObtenerPorcentaje's result is divided by 100 because the cell uses a
                        // percent format: a result of 95 is stored as 0.95 and displays as 95.0%.
                        adec_peso = (Util.ObtenerPorcentaje(double.Parse(_alumno[5], CultureInfo.InvariantCulture), Nino.PROM_PE)/100);
                        adec_talla = (Util.ObtenerPorcentaje(double.Parse(_alumno[6], CultureInfo.InvariantCulture), Nino.PROM_TE) / 100);
                        nut = Nino.ESTADO;
                        estado = nut;
                        crec = Nino.CRECIMIENTO;
                    }
                }else if(_mdias[0] >= 12 && _mdias[0] <= 60){
                    if(_peso > 0 && _talla >= 65 && _talla <= 120){
                        Nino.EVALUAR_NINO_12_60_MESES(_peso, _talla, _mdias[0], _sexo);
                        _canal_peso_talla = Nino.CANAL_PT;
                        _criterio = Nino.CRITERIO;
                        peso_esperado = Nino.PROM_PE;
                        talla_esperada = Nino.PROM_TE;
                        adec_peso = (Util.ObtenerPorcentaje(double.Parse(_alumno[5], CultureInfo.InvariantCulture), Nino.PROM_PE)/100);
                        adec_talla = (Util.ObtenerPorcentaje(double.Parse(_alumno[6], CultureInfo.InvariantCulture), Nino.PROM_TE)/100);
                        nut = Nino.ESTADO;
                        estado = nut;
                        crec = Nino.CRECIMIENTO;
                    }
                }else if(_mdias[0] > 60 && _mdias[0] <= 228 && _peso > 0 && _talla > 0){
                    Adolescente.EVALUAR_IMC(_peso, _talla, _mdias[0], _sexo);
                    Adolescente.EVALUAR_TALLA(_talla, _mdias[0], _sexo);
                    _canal_peso_talla = Adolescente.CANAL_IMC;
                    _criterio = "CDC/IMC";
                    peso_esperado = Adolescente.EQ_KG_MEDIA;
                    talla_esperada = Adolescente.PROM_TE;
                    adec_peso = (Util.ObtenerPorcentaje(double.Parse(_alumno[5], CultureInfo.InvariantCulture), Adolescente.PROM_IMC) / 100);
                    adec_talla = (Util.ObtenerPorcentaje(double.Parse(_alumno[6], CultureInfo.InvariantCulture), Adolescente.PROM_TE) / 100);
                    nut = Adolescente.ESTADO;
                    estado = nut;
                    crec = Adolescente.CRECIMIENTO;
                }

                ws.Cells[_fila, 2].Value = correlativo;
                ws.Cells[_fila, 3].Value = _rut;
                ws.Cells[_fila, 4].Value = nombreAlumno;
                ws.Cells[_fila, 5].Value = sexo;
                ws.Cells[_fila, 6].Value = fecha_nac;
                ws.Cells[_fila, 7].Value = fecha_eva;
                ws.Cells[_fila, 8].Value = edad;
                ws.Cells[_fila, 9].Value = mes;
                ws.Cells[_fila, 10].Value = peso;
                ws.Cells[_fila, 11].Value = talla;
                ws.Cells[_fila, 12].Value = imc;
                ws.Cells[_fila, 13].Value = _canal_peso_talla;
                ws.Cells[_fila, 14].Value = _criterio;
                ws.Cells[_fila, 15].Value = peso_esperado;
                ws.Cells[_fila, 16].Value = talla_esperada;
                ws.Cells[_fila, 17].Value = adec_peso;
                ws.Cells[_fila, 18].Value = adec_talla;
                ws.Cells[_fila, 19].Value = estado;
                ws.Cells[_fila, 20].Value = crec;

                // Only the two Normal states give "NO"; every other state, including the
                // unevaluated default, gives "SI".
                if(nut == "Normal" || nut == "Normal (*)"){
                    ws.Cells[_fila, 21].Value = "NO";
                }else{
                    ws.Cells[_fila, 21].Value = "SI";
                }

                // Dates are written as short date strings, so this format applies only where Excel
                // has turned the text into a date value.
                ws.Cells[_fila, 6].Style.Numberformat.Format = "dd-mm-yyyy";
                ws.Cells[_fila, 7].Style.Numberformat.Format = "dd-mm-yyyy";
                ws.Cells[_fila, 10].Style.Numberformat.Format = "0.0";
                ws.Cells[_fila, 11].Style.Numberformat.Format = "0.0";
                ws.Cells[_fila, 12].Style.Numberformat.Format = "0.00";
                ws.Cells[_fila, 15].Style.Numberformat.Format = "0.0";
                ws.Cells[_fila, 16].Style.Numberformat.Format = "0.0";
                ws.Cells[_fila, 17].Style.Numberformat.Format = "0.0%";
                ws.Cells[_fila, 18].Style.Numberformat.Format = "0.0%";
                ws.Cells[ws.Dimension.Address].AutoFitColumns();

                using(var range = ws.Cells[_fila, 2, _fila, 21]){
                    range.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    range.Style.Border.Bottom.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                }

                // The name column is realigned left after the whole row was centered above.
                ws.Cells[_fila, 4].Style.HorizontalAlignment = ExcelHorizontalAlignment.Left;

                _fila++;
                correlativo++;
            }

            // No member rows were written, so a merged notice replaces row 7 across columns A to
            // T.
            if(correlativo == 1){
                ws.Cells[7, 1].Value = "NO HAY INTEGRANTES EN ESTE GRUPO";
                ws.Cells[7, 1, 7, 20].Merge = true;
                ws.Cells[7, 1, 7, 20].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                ws.Cells[7, 1, 7, 20].Style.Border.Left.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                ws.Cells[7, 1, 7, 20].Style.Border.Bottom.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                ws.Cells[7, 1, 7, 20].Style.Border.Right.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
            }
        }
    }
}
