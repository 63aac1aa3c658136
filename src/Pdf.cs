/*
 * Builds a nutritional-evaluation PDF report with iTextSharp and then opens the saved file with
 * the shell's default program. The constructor does all the work: it creates the document on the
 * destination path and writes the title. From OpcAusentes and OpcTipo it then chooses between a
 * list of members without measurements, one group, or every group. The group methods read members
 * through the shared Conexion instance and evaluate each one with Ninos or Adolescentes according
 * to age in months. They write one table row per member and add to counter fields kept per sex and
 * age band. CuadroResumen and CuadroResumen2 turn those counters into summary tables and a chart
 * image, while progress goes to the Principal form through Comenzar, CambiarTexto and Finalizar.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace EvaGrup
{
    /// <summary>
    /// One instance produces one report: every counter, the document and the writer live in fields,
    /// and only the constructor drives them. The ContadorCursos and ContadorAusentes counters are
    /// never reset, so an instance is not meant to build a second report.
    /// </summary>
    class PDF
    {
        /// <summary>
        /// Data access for the establishment, groups and members. The constructor sets its
        /// RutaExterna from the ruta argument before any query runs.
        /// </summary>
        private Conexion con = new Conexion();
        /// <summary>
        /// Standard Helvetica with the CP1252 encoding, not embedded (false). CP1252 includes the
        /// accented Spanish letters and "Ñ" used in the titles and labels.
        /// </summary>
        public static readonly BaseFont Fuente = BaseFont.CreateFont(BaseFont.HELVETICA, BaseFont.CP1252, false);
        /// <summary>
        /// The font name gives the point size and weight. They are static readonly, so every report
        /// shares the same Font objects instead of creating new ones per cell.
        /// </summary>
        public static readonly Font F_12_BOLD = new Font(Fuente, 12, Font.BOLD);
        public static readonly Font F_12_NORMAL = new Font(Fuente, 12, Font.NORMAL);
        public static readonly Font F_10_BOLD = new Font(Fuente, 10, Font.BOLD);
        public static readonly Font F_10_NORMAL = new Font(Fuente, 10, Font.NORMAL);
        public static readonly Font F_9_BOLD = new Font(Fuente, 9, Font.BOLD);
        public static readonly Font F_9_NORMAL = new Font(Fuente, 9, Font.NORMAL);
        public static readonly Font F_8_BOLD = new Font(Fuente, 8, Font.BOLD);
        public static readonly Font F_8_NORMAL = new Font(Fuente, 8, Font.NORMAL);
        public static readonly Font F_7_BOLD = new Font(Fuente, 7, Font.BOLD);
        public static readonly Font F_7_NORMAL = new Font(Fuente, 7, Font.NORMAL);
        public static readonly Font F_6_BOLD = new Font(Fuente, 6, Font.BOLD);
        public static readonly Font F_6_NORMAL = new Font(Fuente, 6, Font.NORMAL);
        public static readonly Font F_4_BOLD = new Font(Fuente, 4, Font.BOLD);
        public static readonly Font F_4_NORMAL = new Font(Fuente, 4, Font.NORMAL);

        /// <summary>
        /// Set once in the constructor and used for the printed heading and for the PDF subject and
        /// title metadata.
        /// </summary>
        private String Titulo = "";
        /// <summary>
        /// Overwritten for each group processed, then passed to Header, including when Header
        /// repeats inside long groups.
        /// </summary>
        private String NombreCurso = "";

        /// <summary>
        /// Relative column widths for the five-column list of members without measurements (N°,
        /// Nombre, Sexo, Nacimiento, Grupo). The total is 9.5, so Nombre gets 3/9.5, about 32% of a
        /// table that spans 96% of the page width.
        /// </summary>
        float[] medidas2 = { 0.5f, 3f, 1f, 2f, 3f };
        //Informe por curso (con mas celdas)

        float[] medidas = { 0.5f, 2.8f, 0.6f, 1.5f, 1.5f, 1.5f, 0.8f, 1f, 1f, 1f, 1f, 1f, 1f, 1f, 1f, 1f, 2f, 2f, 1.5f };

        /// <summary>
        /// Members written per sex. Suffix _1 is the band of 60 months or less and _2 is over 60
        /// months. TOTALES_* are computed only in the summary methods. In the missing-measurements
        /// path, HOMBRES_1 and MUJERES_1 count listed members of any age.
        /// </summary>
        private int HOMBRES_1, MUJERES_1, TOTALES_1;
        private int HOMBRES_2, MUJERES_2, TOTALES_2;

        /// <summary>
        /// Per-category counters are filled in ResumenGrupoCurso from the state text. The
        /// categories differ by band: Riesgo Desnutrición exists only for _1, and Bajo Peso and
        /// Obesidad Severa only for _2.
        /// </summary>
        private int DESNUTRICION_MUJER_1, DESNUTRICION_HOMBRE_1;
        private int DESNUTRICION_MUJER_2, DESNUTRICION_HOMBRE_2;

        private int RIESGO_MUJER_1, RIESGO_HOMBRE_1;

        private int BAJO_PESO_MUJER_2, BAJO_PESO_HOMBRE_2;

        private int NORMAL_MUJER_1, NORMAL_HOMBRE_1;
        private int NORMAL_MUJER_2, NORMAL_HOMBRE_2;

        private int SOBREPESO_MUJER_1, SOBREPESO_HOMBRE_1;
        private int SOBREPESO_MUJER_2, SOBREPESO_HOMBRE_2;

        private int OBESIDAD_MUJER_1, OBESIDAD_HOMBRE_1;
        private int OBESIDAD_MUJER_2, OBESIDAD_HOMBRE_2;
        private int OBESIDAD_SEVERA_MUJER_2, OBESIDAD_SEVERA_HOMBRE_2;

        private int AUSENTE_MUJER_1, AUSENTE_HOMBRE_1;
        private int AUSENTE_MUJER_2, AUSENTE_HOMBRE_2;

        /// <summary>
        /// Created in the constructor. The writer streams into the destination file, and both are
        /// closed at the end of the constructor's paths.
        /// </summary>
        private iTextSharp.text.Document doc;
        private PdfWriter writer;
        /// <summary>
        /// Establishment fields as returned by con.Establecimiento. Index 1 is printed as the name,
        /// indices 3 and 4 together as the address, and index 5 as the phone.
        /// </summary>
        private string[] datosEstablecimiento;

        /// <summary>
        /// -1 processes every group, each followed by its own summary. 0 processes every group with
        /// one combined summary. A positive value is a single group id. The group loops overwrite
        /// this field with each group's id, because the group methods read it as the current group.
        /// </summary>
        private int OpcTipo;
        /// <summary>
        /// 1 keeps members of 60 months or less, 2 keeps members over 60 months, and any other
        /// value keeps all.
        /// </summary>
        private int OpcEdad;
        /// <summary>
        /// 1 keeps members whose sex code is 1 (shown as "M"), 2 keeps the other members, and any
        /// other value keeps all.
        /// </summary>
        private int OpcSexo;
        /// <summary>
        /// 1 drops rows without an evaluation. 2 switches the whole report to the portrait list of
        /// members with no weight and no height. Any other value keeps every row.
        /// </summary>
        private int OpcAusentes;
        /// <summary>
        /// Filters on the Tratamiento column: 1 drops rows showing "NO", 2 drops rows showing "SI".
        /// Rows without an evaluation show an empty value, so both settings keep them.
        /// </summary>
        private int OpcEstado;
        private Principal main;
        /// <summary>
        /// CantidadCursos and ContadorCursos feed the "(n de m)" progress text. ContadorCursos
        /// grows across all groups of the run.
        /// </summary>
        private int CantidadCursos;
        private int ContadorCursos;
        /// <summary>
        /// Running row number for the missing-measurements list across all groups. It also decides
        /// whether ListadoAusentes prints its "no members" message.
        /// </summary>
        private int ContadorAusentes;

        /// <summary>
        /// Builds, saves and opens the whole report in one call. ruta goes to the data layer, and
        /// destino is the output path, created or overwritten. The five int options are stored in
        /// the Opc* fields. resumen adds the summary pages. The file is opened only on the paths
        /// that reach Process.Start.
        /// </summary>
        public PDF(Principal p, String ruta, String destino, int _tipo, int _edad, int _sexo, int _ausentes, int _estado, Boolean resumen)
        {
            main = p;
            // Starts the progress display before any slow work. Each return path shown below calls
            // main.Finalizar before leaving.
            main.Comenzar();
            con.RutaExterna = ruta;
            OpcTipo = _tipo;
            OpcEdad = _edad;
            OpcSexo = _sexo;
            OpcAusentes = _ausentes;
            OpcEstado = _estado;
            // Margins are 0 left and right, 30 top and 100 bottom, in points. The
            // missing-measurements list has five columns and uses portrait A4. The evaluation
            // report has 19 columns, so it rotates A4 to landscape.
            if (OpcAusentes == 2)
                doc = new iTextSharp.text.Document(PageSize.A4, 00, 00, 30, 100);
            else
                doc = new iTextSharp.text.Document(PageSize.A4.Rotate(), 00, 00, 30, 100);
            // FileMode.Create truncates an existing file at destino. This call is outside every
            // try block, so an error opening the file leaves the constructor as an exception.
            writer = PdfWriter.GetInstance(doc, new FileStream(destino, FileMode.Create));
            // Asks the viewer to pick the printer paper source by the PDF page size when printing.
            writer.AddViewerPreference(PdfName.Picktraybypdfsize, PdfBoolean.Pdftrue);

            main.CambiarTexto("Obteniendo los datos del establecimiento...");
            // GetEstablecimiento fills con.Establecimiento, so it must run before the array is
            // read on the next line and before any Header call.
            con.GetEstablecimiento();
            datosEstablecimiento = con.Establecimiento;
            // Mode 0 gets the "RESUMEN" title with the establishment name. Mode 0 and mode -1 both
            // cover every group, but only mode 0 gives one combined summary.
            if (OpcTipo == 0)
            {
                Titulo = "RESUMEN EVALUACIÓN NUTRICIONAL PARA " + datosEstablecimiento[1].ToUpper();
            }
            else
            {
                // Mode -1 covers every group, so it takes the establishment's name.
                Titulo = "EVALUACIÓN NUTRICIONAL PARA " + (OpcTipo == -1 ? datosEstablecimiento[1] : con.NombreCurso(OpcTipo)).ToUpper();
            }
            // The missing-measurements mode replaces whatever title was chosen above, whatever the
            // value of OpcTipo. Each mode also registers its own page-event handler on the writer.
            if (OpcAusentes == 2)
            {
                Titulo = "LISTADO SIN EVALUACIÓN PARA " + datosEstablecimiento[1].ToUpper();
                writer.PageEvent = new PageEventHelper2();
            }
            else
            {
                writer.PageEvent = new PageEventHelper();
            }

            // The author string includes Application.ProductVersion, and the creation date is the
            // current time.
            doc.AddAuthor("EvaGrup© versión " + Application.ProductVersion);
            doc.AddCreationDate();
            doc.AddCreator("Carlos Vidal Rojas");
            doc.AddSubject(Titulo);
            doc.AddTitle(Titulo);
            // The document must be open before the first Add; everything above only configures it.
            doc.Open();

            // A one-column table with a borderless cell serves as a centered title block.
            // HorizontalAlignment 1 centers the text and 0 aligns it left.
            PdfPTable table = new PdfPTable(1);
            table.SpacingBefore = 20f;
            PdfPCell cell = new PdfPCell(new Phrase(Titulo, F_12_BOLD));
            cell.Border = 0;
            cell.HorizontalAlignment = 1;
            table.AddCell(cell);
            doc.Add(table);
            doc.Add(Chunk.Newline);

            // Missing-measurements path: it writes the column headings once, appends every
            // matching member, optionally adds CuadroResumen2, then saves and returns. None of the
            // evaluation code below runs in this mode.
            if (OpcAusentes == 2)
            {
                PdfPTable table3 = new PdfPTable(5);
                table3.SpacingBefore = 20f;

                PdfPCell cell31 = new PdfPCell(new Phrase("N°", F_9_NORMAL));
                PdfPCell cell32 = new PdfPCell(new Phrase("Nombre", F_9_NORMAL));
                PdfPCell cell33 = new PdfPCell(new Phrase("Sexo", F_9_NORMAL));
                PdfPCell cell34 = new PdfPCell(new Phrase("Nacimiento", F_9_NORMAL));
                PdfPCell cell35 = new PdfPCell(new Phrase("Grupo", F_9_NORMAL));

                // Border value 2 is iTextSharp's bottom-only border, which draws a rule under each
                // heading. Data rows use 0 for no border.
                cell31.Border = 2;
                cell32.Border = 2;
                cell33.Border = 2;
                cell34.Border = 2;
                cell35.Border = 2;

                cell31.HorizontalAlignment = 1;
                cell32.HorizontalAlignment = 0;
                cell33.HorizontalAlignment = 1;
                cell34.HorizontalAlignment = 1;
                cell35.HorizontalAlignment = 1;

                table3.WidthPercentage = 96;
                table3.SetWidths(medidas2);

                table3.AddCell(cell31);
                table3.AddCell(cell32);
                table3.AddCell(cell33);
                table3.AddCell(cell34);
                table3.AddCell(cell35);
                doc.Add(table3);

                // Rows are added as separate five-column tables that use the same medidas2 widths,
                // so they line up under this heading table.
                ListadoAusentes(destino);
                if (resumen)
                    CuadroResumen2();
                main.Finalizar();
                // doc.Close writes the final pages. After that the writer is closed and the file
                // is opened with its associated program. Any error in these steps is shown in a
                // message box instead of being thrown, and main.Finalizar has already run.
                try
                {
                    doc.Close();
                    writer.Close();
                    Process.Start(destino);
                }
                catch (Exception f)
                {
                    MessageBox.Show(f.Message, "Error al guardar el archivo PDF", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                return;
            }

            // Counts groups visited, so a page break goes between groups but not after the last
            // one.
            int procesados = 0;
            if (OpcTipo == -1)
            {
                // Keys are group ids as strings, and int.Parse throws if one is not numeric. A key
                // that parses to 0 is treated as "no groups": mode -1 writes a notice row for it.
                Dictionary<string, string> cursos = con.ListadoCursos();
                CantidadCursos = cursos.Count;
                foreach (KeyValuePair<String, String> kvp in cursos)
                {
                    int curso = int.Parse(kvp.Key);
                    procesados++;
                    if (curso == 0)
                    {
                        PdfPTable table1 = new PdfPTable(1);
                        table1.SpacingBefore = 20f;
                        PdfPCell cell1 = new PdfPCell(new Phrase("NO HAY GRUPOS PARA MOSTRAR", F_10_NORMAL));

                        cell1.Border = 2;
                        cell1.HorizontalAlignment = 1;

                        table1.AddCell(cell1);
                        doc.Add(table1);
                    }
                    else
                    {
                        // Stores the id in OpcTipo because ResumenGrupoCurso and the summaries
                        // read it from there. CuadroResumen resets the counters when it ends, so
                        // in mode -1 each summary covers only the group just written.
                        OpcTipo = curso;
                        ResumenGrupoCurso();
                        if (resumen)
                            CuadroResumen();

                        // CuadroResumen starts its own new page before its tables. This break only
                        // separates one group's pages from the next group.
                        if (procesados < CantidadCursos)
                            doc.NewPage();
                    }
                }
                // The progress display is finished before saving, so it ends even if the save
                // fails.
                main.Finalizar();
                try
                {
                    doc.Close();
                    writer.Close();
                    Process.Start(destino);
                    // The method returns here, and after the error below, so the shared summary
                    // and close code at the end is reached only by modes 0 and single-group.
                    return;
                }
                catch (Exception f)
                {
                    MessageBox.Show(f.Message, "Error al guardar el archivo PDF", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            else if (OpcTipo == 0)
            {
                // In mode 0 the counters are not reset between groups, because CuadroResumen runs
                // only once after this loop. Its summary therefore totals every group.
                Dictionary<string, string> cursos = con.ListadoCursos();
                CantidadCursos = cursos.Count;
                foreach (KeyValuePair<String, String> kvp in cursos)
                {
                    int curso = int.Parse(kvp.Key);
                    procesados++;
                    // With no groups at all, mode 0 closes the document with its title only and
                    // shows a warning.
                    if (curso == 0)
                    {
                        // The document is closed with only the title in it, and the file is not
                        // opened. Example: an establishment with no groups returns a single key of
                        // 0 and ends here.
                        doc.Close();
                        main.CambiarTexto("Error: no hay datos para procesar");
                        MessageBox.Show("No existen grupos para procesar para el establecimiento seleccionado.", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        main.Finalizar();
                        return;
                    }
                    else
                    {
                        OpcTipo = curso;
                        ResumenGrupoCurso();

                        if (procesados < CantidadCursos)
                            doc.NewPage();
                    }
                }
            }
            else
            {
                // A single group id: progress reads "(1 de 1)".
                CantidadCursos = 1;
                ResumenGrupoCurso();
            }
            if (resumen)
                CuadroResumen();
            main.Finalizar();
            try
            {
                doc.Close();
                writer.Close();
                Process.Start(destino);
            }
            catch (Exception f)
            {
                MessageBox.Show(f.Message, "Error al guardar el archivo PDF", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes the three-row block shown above each group. The left cell of each row spans two
        /// columns and holds establishment data, and the right cell holds group data. The widths
        /// 1:3:1 give the left part 4/5 and the right part 1/5 of a table that spans 90% of the
        /// page.
        /// </summary>
        private void Header(String encargado, String nombre)
        {
            PdfPTable table = new PdfPTable(3);
            table.SpacingBefore = 20f;
            table.WidthPercentage = 90;

            table.SetWidths(new float[] { 1f, 3f, 1f });

            PdfPCell cell = new PdfPCell(new Phrase("Establecimiento: " + datosEstablecimiento[1].ToUpper(), F_8_NORMAL));
            PdfPCell cell2;
            // Three values are treated as "no person in charge": an empty string, "Sin Profesor"
            // and "Sin encargado". Each prints "Grupo sin encargado".
            if (encargado == "" || encargado == "Sin Profesor" || encargado == "Sin encargado")
                cell2 = new PdfPCell(new Phrase("Grupo sin encargado", F_8_NORMAL));
            else
                cell2 = new PdfPCell(new Phrase("Encargado: " + encargado, F_8_NORMAL));
            cell.Colspan = 2;
            cell.Border = 0;
            cell2.Border = 0;
            cell.HorizontalAlignment = 0;
            cell2.HorizontalAlignment = 0;
            table.AddCell(cell);
            table.AddCell(cell2);

            // Joins establishment fields 3 and 4 with a comma, in upper case.
            cell = new PdfPCell(new Phrase("Dirección: " + datosEstablecimiento[3].ToUpper() + ", " + datosEstablecimiento[4].ToUpper(), F_8_NORMAL));
            cell2 = new PdfPCell(new Phrase("Grupo: " + nombre, F_8_NORMAL));
            cell.Colspan = 2;
            cell.Border = 0;
            cell2.Border = 0;
            cell.HorizontalAlignment = 0;
            cell2.HorizontalAlignment = 0;
            table.AddCell(cell);
            table.AddCell(cell2);

            // An empty phone still adds an empty cell. That keeps the row at three columns, so the
            // date cell stays in the right column.
            if (datosEstablecimiento[5].Length == 0)
                cell = new PdfPCell(new Phrase("", F_8_NORMAL));
            else
                cell = new PdfPCell(new Phrase("Teléfono: " + datosEstablecimiento[5], F_8_NORMAL));
            // The date is the time the report is generated, formatted with the current culture's
            // short date pattern.
            cell2 = new PdfPCell(new Phrase("Fecha: " + DateTime.Now.ToShortDateString(), F_8_NORMAL));

            cell.Colspan = 2;
            cell.Border = 0;
            cell2.Border = 0;
            cell.HorizontalAlignment = 0;
            cell2.HorizontalAlignment = 0;
            table.AddCell(cell);
            table.AddCell(cell2);

            doc.Add(table);
        }

        /// <summary>
        /// Writes one group. It adds the header, then either a "no members" notice or the column
        /// headings, and then one row per member that passes the filters. Along the way it adds
        /// each written member to the per-sex, per-band counters that CuadroResumen reads. The
        /// group id comes from OpcTipo.
        /// </summary>
        private void ResumenGrupoCurso()
        {
            NombreCurso = con.NombreCurso(OpcTipo);
            int idProfesor = con.ProfesorPorIdCurso(OpcTipo);
            // ProfesorPorIdCurso gives the id, and element 1 of ProfesorPorId's result is the name
            // passed to Header as the person in charge.
            String profesor = con.ProfesorPorId(idProfesor)[1];
            Header(profesor, NombreCurso);
            // The member count is used only to choose between the notice and the table.
            int alumnos = con.CantidadAlumnosCurso(OpcTipo);

            ContadorCursos++;
            main.CambiarTexto("Procesando grupo " + NombreCurso + " (" + ContadorCursos + " de " + CantidadCursos + ")");

            if (alumnos == 0)
            {
                PdfPTable table1 = new PdfPTable(1);
                table1.SpacingBefore = 20f;
                table1.WidthPercentage = 90;
                PdfPCell cell1 = new PdfPCell(new Phrase("Este grupo no tiene integrantes para mostrar.", F_10_NORMAL));

                cell1.Border = 0;
                cell1.HorizontalAlignment = 1;

                table1.AddCell(cell1);
                doc.Add(table1);
            }
            else
            {
                // Row number shown in "N°". It is incremented only after a row is actually
                // written, so filtered members leave no gaps. It is also checked to repeat the
                // headings and, after the loop, to detect that no row passed the filters.
                int fila = 1;
                // The heading and each member row are separate 19-column tables with the same
                // widths, so the columns line up down the page.
                PdfPTable table = new PdfPTable(19);
                table.SpacingBefore = 20f;

                PdfPCell cell = new PdfPCell(new Phrase("N°", F_7_NORMAL));
                PdfPCell cell2 = new PdfPCell(new Phrase("Nombre", F_7_NORMAL));
                PdfPCell cell3 = new PdfPCell(new Phrase("Sexo", F_7_NORMAL));
                PdfPCell cell4 = new PdfPCell(new Phrase("Nacimiento", F_7_NORMAL));
                PdfPCell cell5 = new PdfPCell(new Phrase("Evaluación", F_7_NORMAL));
                PdfPCell cell6 = new PdfPCell(new Phrase("Edad", F_7_NORMAL));
                PdfPCell cell7 = new PdfPCell(new Phrase("Meses", F_7_NORMAL));
                PdfPCell cell8 = new PdfPCell(new Phrase("Peso (Kgs)", F_7_NORMAL));
                PdfPCell cell9 = new PdfPCell(new Phrase("Talla (Cms)", F_7_NORMAL));
                PdfPCell cell10 = new PdfPCell(new Phrase("IMC", F_7_NORMAL));
                PdfPCell cell11 = new PdfPCell(new Phrase("Canal", F_7_NORMAL));
                PdfPCell cell12 = new PdfPCell(new Phrase("Criterio", F_7_NORMAL));
                PdfPCell cell13 = new PdfPCell(new Phrase("Peso Esp", F_7_NORMAL));
                PdfPCell cell14 = new PdfPCell(new Phrase("Talla Esp", F_7_NORMAL));
                PdfPCell cell15 = new PdfPCell(new Phrase("% Adec Peso", F_7_NORMAL));
                PdfPCell cell16 = new PdfPCell(new Phrase("% Adec Talla", F_7_NORMAL));
                PdfPCell cell17 = new PdfPCell(new Phrase("Estado Nutritivo", F_7_NORMAL));
                PdfPCell cell18 = new PdfPCell(new Phrase("Estado Crecimiento", F_7_NORMAL));
                PdfPCell cell19 = new PdfPCell(new Phrase("Tratamiento", F_7_NORMAL));

                cell.Border = 2;
                cell2.Border = 2;
                cell3.Border = 2;
                cell4.Border = 2;
                cell5.Border = 2;
                cell6.Border = 2;
                cell7.Border = 2;
                cell8.Border = 2;
                cell9.Border = 2;
                cell10.Border = 2;
                cell11.Border = 2;
                cell12.Border = 2;
                cell13.Border = 2;
                cell14.Border = 2;
                cell15.Border = 2;
                cell16.Border = 2;
                cell17.Border = 2;
                cell18.Border = 2;
                cell19.Border = 2;
                cell.HorizontalAlignment = 1;
                cell2.HorizontalAlignment = 1;
                cell3.HorizontalAlignment = 1;
                cell4.HorizontalAlignment = 1;
                cell5.HorizontalAlignment = 1;
                cell6.HorizontalAlignment = 1;
                cell7.HorizontalAlignment = 1;
                cell8.HorizontalAlignment = 1;
                cell9.HorizontalAlignment = 1;
                cell10.HorizontalAlignment = 1;
                cell11.HorizontalAlignment = 1;
                cell12.HorizontalAlignment = 1;
                cell13.HorizontalAlignment = 1;
                cell14.HorizontalAlignment = 1;
                cell15.HorizontalAlignment = 1;
                cell16.HorizontalAlignment = 1;
                cell17.HorizontalAlignment = 1;
                cell18.HorizontalAlignment = 1;
                cell19.HorizontalAlignment = 1;

                table.WidthPercentage = 96;
                // medidas holds 19 relative widths, one per column, and its length must stay equal
                // to the column count. The widths add up to 23.7, so Nombre, at 2.8, gets about
                // 11.8% of the table width.
                table.SetWidths(medidas);

                table.AddCell(cell);
                table.AddCell(cell2);
                table.AddCell(cell3);
                table.AddCell(cell4);
                table.AddCell(cell5);
                table.AddCell(cell6);
                table.AddCell(cell7);
                table.AddCell(cell8);
                table.AddCell(cell9);
                table.AddCell(cell10);
                table.AddCell(cell11);
                table.AddCell(cell12);
                table.AddCell(cell13);
                table.AddCell(cell14);
                table.AddCell(cell15);
                table.AddCell(cell16);
                table.AddCell(cell17);
                table.AddCell(cell18);
                table.AddCell(cell19);

                doc.Add(table);

                // Keys are member ids. DatosAlumnoPorId's array is read as: 1 name, 2 sex code, 3
                // birth date, 4 evaluation date or "00-00-0000", 5 weight in kg, 6 height in cm.
                Dictionary<string, string> alumnosCursos = con.ListaAlumnos(OpcTipo);
                foreach (KeyValuePair<String, String> kvp in alumnosCursos)
                {
                    String[] datosAlumno = con.DatosAlumnoPorId(int.Parse(kvp.Key));

                    // Weight and height are parsed with the invariant culture, so the stored text
                    // uses "." for decimals. An empty field becomes 0, which every later check
                    // treats as "not measured".
                    Double peso = 0;
                    Double talla = 0;
                    int sexo = int.Parse(datosAlumno[2]);
                    if (datosAlumno[5].Length <= 0)
                        peso = 0;
                    else
                        peso = Double.Parse(datosAlumno[5], System.Globalization.CultureInfo.InvariantCulture);

                    if (datosAlumno[6].Length <= 0)
                        talla = 0;
                    else
                        talla = Double.Parse(datosAlumno[6], System.Globalization.CultureInfo.InvariantCulture);

                    // The sex filter runs before the dates are parsed, so excluded members cost no
                    // further work.
                    if (OpcSexo == 1 && sexo != 1)
                        continue;
                    else if (OpcSexo == 2 && sexo != 0)
                        continue;

                    // Dates are stored as day-month-year. "05-03-2015" splits into
                    // {"05","03","2015"} and becomes new DateTime(2015, 3, 5).
                    String[] FNAC = datosAlumno[3].Split('-');
                    String[] FCON;
                    // Without an evaluation date, the birth date stands in. That avoids building a
                    // DateTime from the zero placeholder, which would throw, and makes the age run
                    // from birth to birth.
                    if (datosAlumno[4] != "00-00-0000")
                        FCON = datosAlumno[4].Split('-');
                    else
                        FCON = FNAC;

                    DateTime _FNAC = new DateTime(int.Parse(FNAC[2]), int.Parse(FNAC[1]), int.Parse(FNAC[0]));
                    DateTime _FCON = new DateTime(int.Parse(FCON[2]), int.Parse(FCON[1]), int.Parse(FCON[0]));

                    // Index 0 of the result is the total age in months: it drives the age bands
                    // and the "Meses" column. Indices 3, 2 and 1 are read as years, months and
                    // days.
                    int[] edad = Util.ObtenerMeses(_FNAC, _FCON);
                    // Total months drives the age band of the evaluation, the age filter and the
                    // counter band.
                    int meses = edad[0];
                    // New evaluator objects for each member, so no values from the previous member
                    // carry over into this row.
                    Ninos EvaNino = new Ninos();
                    Adolescentes EvaAdolescente = new Adolescentes();

                    PdfPTable table2 = new PdfPTable(19);
                    table2.WidthPercentage = 96;
                    table2.SetWidths(medidas);

                    String str_Fila = fila.ToString();
                    String str_Nombre = Util.ObtenerNombre(datosAlumno[1]);
                    String str_Sexo;
                    // Sex code 1 prints "M", and any other code prints "F".
                    if (sexo == 1)
                    {
                        str_Sexo = "M";
                    }
                    else
                    {
                        str_Sexo = "F";
                    }

                    String str_Nacimiento = _FNAC.ToShortDateString();


                    String str_Evaluacion = "";
                    String str_Edad = "";
                    String str_Meses = "";


                    // Evaluation date, age text and months stay empty when there is no real
                    // evaluation date.
                    if (datosAlumno[4] != "00-00-0000")
                    {
                        str_Evaluacion = _FCON.ToShortDateString();
                        str_Edad = edad[3] + " a " + edad[2] + " m " + edad[1] + " d";
                        String _meses = edad[0].ToString();
                        // Pads the month count with leading spaces. 7 becomes "  7" (three
                        // characters, so the second test does not apply), 45 becomes "  45", and
                        // 120 is unchanged.
                        if (edad[0] < 10)
                            _meses = "  " + _meses;
                        if (_meses.Length == 2)
                            _meses = "  " + _meses;

                        str_Meses = _meses;
                    }

                    String str_Peso = "";
                    if (peso > 0)
                    {
                        // Rounds to one decimal and turns a culture comma into a dot. A result of
                        // two characters or fewer gets ".0", and values under 10 get leading
                        // spaces: 8 becomes "  8.0", 25 becomes "25.0", and 8.5 becomes "  8.5".
                        double dec_Peso = Math.Round(peso, 1);
                        String _peso = dec_Peso.ToString().Replace(',', '.');
                        if (_peso.Length <= 2)
                            _peso = _peso + ".0";
                        if (dec_Peso < 10)
                            _peso = "  " + _peso;
                        str_Peso = _peso;
                    }

                    String str_Talla = "";
                    if (talla > 0)
                    {
                        // Same formatting for height, with thresholds of three characters and 100:
                        // 95 becomes "  95.0", 110 becomes "110.0", and 95.5 becomes "  95.5".
                        double dec_Talla = Math.Round(talla, 1);
                        String _talla = dec_Talla.ToString().Replace(',', '.');
                        if (_talla.Length <= 3)
                            _talla = _talla + ".0";
                        if (dec_Talla < 100)
                            _talla = "  " + _talla;
                        str_Talla = _talla;
                    }

                    String str_IMC = "";
                    // BMI is shown only when both measurements exist. It is rounded to two
                    // decimals, and a four-character result gets a trailing zero, so 16.5 prints
                    // "16.50" while 16.53 is unchanged.
                    if (peso > 0 && talla > 0)
                    {
                        String IMC = Math.Round(Util.ObtenerIMC(peso, talla), 2).ToString();
                        IMC = IMC.Replace(',', '.');
                        if (IMC.Length == 4)
                            IMC = IMC + "0";
                        str_IMC = IMC;
                    }

                    // These columns stay empty unless one of the age bands below runs an
                    // evaluation.
                    String str_Canal = "";
                    String str_Criterio = "";
                    String str_EQ_KG_MEDIA = "";
                    String str_PROM_TE = "";
                    String str_ADEC_PESO = "";
                    String str_ADEC_TALLA = "";
                    String str_EST_NUT = "";
                    String str_EST_CREC = "";
                    // Starts as "Ausente". It stays that way unless an age band below runs an
                    // evaluation, so a missing weight, out-of-range heights and ages above 228
                    // months appear as not evaluated.
                    String str_Tratamiento = "Ausente";
                    // Under 12 months, a weight-for-age evaluation runs only if there is a weight
                    // and the height is between 45 and 110 cm.
                    if (meses < 12)
                    {
                        if (peso > 0 && talla >= 45 && talla <= 110)
                        {
                            // The evaluator fills the properties read in the next lines, so the
                            // call must come before them.
                            EvaNino.EVALUAR_NINO_0_A_11_MESES(peso, talla, meses, sexo);

                            // Under 12 months the channel comes from CANAL_PE. The 12 to 60 month
                            // band reads CANAL_PT instead.
                            str_Canal = EvaNino.CANAL_PE;
                            str_Criterio = EvaNino.CRITERIO;

                            // Expected values are printed with a dot. A one-character expected
                            // weight gets ".0" (7 becomes "7.0"), and a two-character expected
                            // height gets ".0" (68 becomes "68.0").
                            String aux = EvaNino.PROM_PE.ToString().Replace(',', '.');
                            if (aux.Length == 1)
                                aux = aux + ".0";

                            String aux2 = EvaNino.PROM_TE.ToString().Replace(',', '.');
                            if (aux2.Length == 2)
                                aux2 = aux2 + ".0";

                            str_EQ_KG_MEDIA = aux;
                            str_PROM_TE = aux2;
                            // The percentage of adequacy compares the raw stored weight and height
                            // with the expected values. The stored strings are non-empty here,
                            // because a weight and a height in range were already required.
                            str_ADEC_PESO = Util.ObtenerPorcentaje(Double.Parse(datosAlumno[5], System.Globalization.CultureInfo.InvariantCulture), EvaNino.PROM_PE) + "%";
                            str_ADEC_TALLA = Util.ObtenerPorcentaje(Double.Parse(datosAlumno[6], System.Globalization.CultureInfo.InvariantCulture), EvaNino.PROM_TE) + "%";
                            // ESTADO fills both the nutrition state column and str_Tratamiento.
                            // str_Tratamiento decides the SI/NO column, the filters and the
                            // category counters.
                            str_Tratamiento = EvaNino.ESTADO;
                            str_EST_NUT = str_Tratamiento;
                            str_EST_CREC = EvaNino.CRECIMIENTO;
                        }
                    }
                    else if (meses >= 12 && meses <= 60)
                    {
                        // From 12 to 60 months the weight-for-height channel is shown, and again
                        // only if there is a weight and the height is between 65 and 120 cm.
                        if (peso > 0 && talla >= 65 && talla <= 120)
                        {
                            EvaNino.EVALUAR_NINO_12_60_MESES(peso, talla, meses, sexo);

                            str_Canal = EvaNino.CANAL_PT;
                            str_Criterio = EvaNino.CRITERIO;

                            String aux = EvaNino.PROM_PE.ToString().Replace(',', '.');
                            if (aux.Length == 1)
                                aux = aux + ".0";

                            String aux2 = EvaNino.PROM_TE.ToString().Replace(',', '.');
                            if (aux2.Length == 2)
                                aux2 = aux2 + ".0";

                            str_EQ_KG_MEDIA = aux;
                            str_PROM_TE = aux2;
                            // Same adequacy calculation as the under-12 band, against this band's
                            // expected weight and height.
                            str_ADEC_PESO = Util.ObtenerPorcentaje(Double.Parse(datosAlumno[5], System.Globalization.CultureInfo.InvariantCulture), EvaNino.PROM_PE) + "%";
                            str_ADEC_TALLA = Util.ObtenerPorcentaje(Double.Parse(datosAlumno[6], System.Globalization.CultureInfo.InvariantCulture), EvaNino.PROM_TE) + "%";
                            str_Tratamiento = EvaNino.ESTADO;
                            str_EST_NUT = str_Tratamiento;
                            str_EST_CREC = EvaNino.CRECIMIENTO;
                        }
                    }
                    else if (meses > 60 && meses <= 228 && peso > 0 && talla > 0)
                    {
                        // Both calls run before any property is read. Canal, expected values,
                        // state and growth then come from the adolescent evaluator.
                        EvaAdolescente.EVALUAR_IMC(peso, talla, meses, sexo);
                        EvaAdolescente.EVALUAR_TALLA(talla, meses, sexo);

                        str_Canal = EvaAdolescente.CANAL_IMC;
                        str_Criterio = "CDC/IMC";
                        // Unlike the child bands, these expected values get no ".0" padding.
                        str_EQ_KG_MEDIA = EvaAdolescente.EQ_KG_MEDIA.ToString().Replace(',', '.');
                        str_PROM_TE = EvaAdolescente.PROM_TE.ToString().Replace(',', '.');
                        str_ADEC_PESO = Util.ObtenerPorcentaje(Double.Parse(datosAlumno[5], System.Globalization.CultureInfo.InvariantCulture), EvaAdolescente.PROM_IMC) + "%";
                        str_ADEC_TALLA = Util.ObtenerPorcentaje(Double.Parse(datosAlumno[6], System.Globalization.CultureInfo.InvariantCulture), EvaAdolescente.PROM_TE) + "%";
                        str_Tratamiento = EvaAdolescente.ESTADO;
                        str_EST_NUT = str_Tratamiento;
                        str_EST_CREC = EvaAdolescente.CRECIMIENTO;
                    }

                    // The cells are built before the filters below. A filtered member is skipped
                    // with continue: it adds no row, does not count, and fila does not move.
                    cell = new PdfPCell(new Phrase(str_Fila, F_7_NORMAL));
                    cell2 = new PdfPCell(new Phrase(str_Nombre, F_7_NORMAL));
                    cell3 = new PdfPCell(new Phrase(str_Sexo, F_7_NORMAL));
                    cell4 = new PdfPCell(new Phrase(str_Nacimiento, F_7_NORMAL));
                    cell5 = new PdfPCell(new Phrase(str_Evaluacion, F_7_NORMAL));
                    cell6 = new PdfPCell(new Phrase(str_Edad, F_7_NORMAL));
                    cell7 = new PdfPCell(new Phrase(str_Meses, F_7_NORMAL));
                    cell8 = new PdfPCell(new Phrase(str_Peso, F_7_NORMAL));
                    cell9 = new PdfPCell(new Phrase(str_Talla, F_7_NORMAL));
                    cell10 = new PdfPCell(new Phrase(str_IMC, F_7_NORMAL));
                    cell11 = new PdfPCell(new Phrase(str_Canal, F_7_NORMAL));
                    cell12 = new PdfPCell(new Phrase(str_Criterio, F_7_NORMAL));
                    cell13 = new PdfPCell(new Phrase(str_EQ_KG_MEDIA, F_7_NORMAL));
                    cell14 = new PdfPCell(new Phrase(str_PROM_TE, F_7_NORMAL));
                    cell15 = new PdfPCell(new Phrase(str_ADEC_PESO, F_7_NORMAL));
                    cell16 = new PdfPCell(new Phrase(str_ADEC_TALLA, F_7_NORMAL));
                    cell17 = new PdfPCell(new Phrase(str_EST_NUT, F_7_NORMAL));
                    cell18 = new PdfPCell(new Phrase(str_EST_CREC, F_7_NORMAL));
                    // Derives the Tratamiento column. It is empty for "Ausente" or an empty state,
                    // "NO" for "Normal" or "Normal (*)", and "SI" for any other state, so
                    // "Sobrepeso" gives "SI".
                    String str_Trata = "";
                    if (str_Tratamiento == "Ausente" || str_Tratamiento == "")
                        str_Trata = "";
                    else if (str_Tratamiento == "Normal" || str_Tratamiento == "Normal (*)")
                        str_Trata = "NO";
                    else
                        str_Trata = "SI";

                    cell19 = new PdfPCell(new Phrase(str_Trata, F_7_NORMAL));

                    // The age filter uses the same 60-month boundary as the counters. A member of
                    // exactly 60 months is kept by option 1.
                    if (OpcEdad == 1 && meses > 60)
                        continue;
                    else if (OpcEdad == 2 && meses <= 60)
                        continue;

                    if (OpcSexo == 1 && sexo != 1)
                        continue;
                    else if (OpcSexo == 2 && sexo == 1)
                        continue;
                    // "Ausente" is the value left when no evaluation ran, so option 1 keeps only
                    // evaluated rows and option 2 only unevaluated ones.
                    if (OpcAusentes == 1 && str_Tratamiento == "Ausente")
                        continue;
                    if (OpcAusentes == 2 && str_Tratamiento != "Ausente")
                        continue;
                    // The state filter reads the derived SI/NO text. Unevaluated rows have "" and
                    // pass both options 1 and 2.
                    if (OpcEstado == 1 && str_Trata == "NO")
                        continue;
                    if (OpcEstado == 2 && str_Trata == "SI")
                        continue;

                    if (str_Tratamiento == "Ausente" || str_Tratamiento == "" || peso <= 0 || talla <= 0)
                    {
                        if (sexo == 1)
                        {
                            if (meses <= 60)
                                AUSENTE_HOMBRE_1++;
                            else
                                AUSENTE_HOMBRE_2++;
                        }
                        else
                        {
                            if (meses <= 60)
                                AUSENTE_MUJER_1++;
                            else
                                AUSENTE_MUJER_2++;
                        }
                    }

                    // Data rows have no borders. Only the name is left-aligned, and every other
                    // column is centered.
                    cell.Border = 0;
                    cell2.Border = 0;
                    cell3.Border = 0;
                    cell4.Border = 0;
                    cell5.Border = 0;
                    cell6.Border = 0;
                    cell7.Border = 0;
                    cell8.Border = 0;
                    cell9.Border = 0;
                    cell10.Border = 0;
                    cell11.Border = 0;
                    cell12.Border = 0;
                    cell13.Border = 0;
                    cell14.Border = 0;
                    cell15.Border = 0;
                    cell16.Border = 0;
                    cell17.Border = 0;
                    cell18.Border = 0;
                    cell19.Border = 0;
                    cell.HorizontalAlignment = 1;
                    cell2.HorizontalAlignment = 0;
                    cell3.HorizontalAlignment = 1;
                    cell4.HorizontalAlignment = 1;
                    cell5.HorizontalAlignment = 1;
                    cell6.HorizontalAlignment = 1;
                    cell7.HorizontalAlignment = 1;
                    cell8.HorizontalAlignment = 1;
                    cell9.HorizontalAlignment = 1;
                    cell10.HorizontalAlignment = 1;
                    cell11.HorizontalAlignment = 1;
                    cell12.HorizontalAlignment = 1;
                    cell13.HorizontalAlignment = 1;
                    cell14.HorizontalAlignment = 1;
                    cell15.HorizontalAlignment = 1;
                    cell16.HorizontalAlignment = 1;
                    cell17.HorizontalAlignment = 1;
                    cell18.HorizontalAlignment = 1;
                    cell19.HorizontalAlignment = 1;

                    table2.AddCell(cell);
                    table2.AddCell(cell2);
                    table2.AddCell(cell3);
                    table2.AddCell(cell4);
                    table2.AddCell(cell5);
                    table2.AddCell(cell6);
                    table2.AddCell(cell7);
                    table2.AddCell(cell8);
                    table2.AddCell(cell9);
                    table2.AddCell(cell10);
                    table2.AddCell(cell11);
                    table2.AddCell(cell12);
                    table2.AddCell(cell13);
                    table2.AddCell(cell14);
                    table2.AddCell(cell15);
                    table2.AddCell(cell16);
                    table2.AddCell(cell17);
                    table2.AddCell(cell18);
                    table2.AddCell(cell19);

                    doc.Add(table2);

                    // After rows 35, 68, 101 and so on, in steps of 33 up to row 332, the group
                    // header and the column headings are added again. No explicit page break is
                    // made here, and rows past 332 get no further repeat.
                    if (fila == 35 || fila == 68 || fila == 101 || fila == 134 || fila == 167 || fila == 200 ||
                        fila == 233 || fila == 266 || fila == 299 || fila == 332)
                    {
                        Header(profesor, NombreCurso);
                        table = new PdfPTable(19);
                        table.SpacingBefore = 20f;

                        cell = new PdfPCell(new Phrase("N°", F_7_NORMAL));
                        cell2 = new PdfPCell(new Phrase("Nombre", F_7_NORMAL));
                        cell3 = new PdfPCell(new Phrase("Sexo", F_7_NORMAL));
                        cell4 = new PdfPCell(new Phrase("Nacimiento", F_7_NORMAL));
                        cell5 = new PdfPCell(new Phrase("Evaluación", F_7_NORMAL));
                        cell6 = new PdfPCell(new Phrase("Edad", F_7_NORMAL));
                        cell7 = new PdfPCell(new Phrase("Meses", F_7_NORMAL));
                        cell8 = new PdfPCell(new Phrase("Peso (Kgs)", F_7_NORMAL));
                        cell9 = new PdfPCell(new Phrase("Talla (Cms)", F_7_NORMAL));
                        cell10 = new PdfPCell(new Phrase("IMC", F_7_NORMAL));
                        cell11 = new PdfPCell(new Phrase("Canal", F_7_NORMAL));
                        cell12 = new PdfPCell(new Phrase("Criterio", F_7_NORMAL));
                        cell13 = new PdfPCell(new Phrase("Peso Esp", F_7_NORMAL));
                        cell14 = new PdfPCell(new Phrase("Talla Esp", F_7_NORMAL));
                        cell15 = new PdfPCell(new Phrase("% Adec Peso", F_7_NORMAL));
                        cell16 = new PdfPCell(new Phrase("% Adec Talla", F_7_NORMAL));
                        cell17 = new PdfPCell(new Phrase("Estado Nutritivo", F_7_NORMAL));
                        cell18 = new PdfPCell(new Phrase("Estado Crecimiento", F_7_NORMAL));
                        cell19 = new PdfPCell(new Phrase("Tratamiento", F_7_NORMAL));

                        cell.Border = 2;
                        cell2.Border = 2;
                        cell3.Border = 2;
                        cell4.Border = 2;
                        cell5.Border = 2;
                        cell6.Border = 2;
                        cell7.Border = 2;
                        cell8.Border = 2;
                        cell9.Border = 2;
                        cell10.Border = 2;
                        cell11.Border = 2;
                        cell12.Border = 2;
                        cell13.Border = 2;
                        cell14.Border = 2;
                        cell15.Border = 2;
                        cell16.Border = 2;
                        cell17.Border = 2;
                        cell18.Border = 2;
                        cell19.Border = 2;
                        cell.HorizontalAlignment = 1;
                        cell2.HorizontalAlignment = 1;
                        cell3.HorizontalAlignment = 1;
                        cell4.HorizontalAlignment = 1;
                        cell5.HorizontalAlignment = 1;
                        cell6.HorizontalAlignment = 1;
                        cell7.HorizontalAlignment = 1;
                        cell8.HorizontalAlignment = 1;
                        cell9.HorizontalAlignment = 1;
                        cell10.HorizontalAlignment = 1;
                        cell11.HorizontalAlignment = 1;
                        cell12.HorizontalAlignment = 1;
                        cell13.HorizontalAlignment = 1;
                        cell14.HorizontalAlignment = 1;
                        cell15.HorizontalAlignment = 1;
                        cell16.HorizontalAlignment = 1;
                        cell17.HorizontalAlignment = 1;
                        cell18.HorizontalAlignment = 1;
                        cell19.HorizontalAlignment = 1;

                        table.WidthPercentage = 96;
                        table.SetWidths(medidas);

                        table.AddCell(cell);
                        table.AddCell(cell2);
                        table.AddCell(cell3);
                        table.AddCell(cell4);
                        table.AddCell(cell5);
                        table.AddCell(cell6);
                        table.AddCell(cell7);
                        table.AddCell(cell8);
                        table.AddCell(cell9);
                        table.AddCell(cell10);
                        table.AddCell(cell11);
                        table.AddCell(cell12);
                        table.AddCell(cell13);
                        table.AddCell(cell14);
                        table.AddCell(cell15);
                        table.AddCell(cell16);
                        table.AddCell(cell17);
                        table.AddCell(cell18);
                        table.AddCell(cell19);

                        doc.Add(table);
                    }
                    // Each written row raises its sex and band total and at most one category
                    // counter. A state outside the listed names counts in the total only. In the
                    // over-60 band "Normal (*)" is not matched, while the 60-or-less band counts
                    // it as Normal.
                    if (sexo == 1)
                    {
                        if (meses <= 60)
                        {
                            HOMBRES_1++;
                            if (str_Tratamiento == "Desnutrición")
                                DESNUTRICION_HOMBRE_1++;
                            if (str_Tratamiento == "Riesgo Desnutrición")
                                RIESGO_HOMBRE_1++;
                            if (str_Tratamiento == "Normal" || str_Tratamiento == "Normal (*)")
                                NORMAL_HOMBRE_1++;
                            if (str_Tratamiento == "Sobrepeso")
                                SOBREPESO_HOMBRE_1++;
                            if (str_Tratamiento == "Obesidad")
                                OBESIDAD_HOMBRE_1++;
                        }
                        else
                        {
                            HOMBRES_2++;
                            if (str_Tratamiento == "Obesidad Severa")
                                OBESIDAD_SEVERA_HOMBRE_2++;
                            if (str_Tratamiento == "Obesidad")
                                OBESIDAD_HOMBRE_2++;
                            if (str_Tratamiento == "Sobrepeso")
                                SOBREPESO_HOMBRE_2++;
                            if (str_Tratamiento == "Normal")
                                NORMAL_HOMBRE_2++;
                            if (str_Tratamiento == "Bajo Peso")
                                BAJO_PESO_HOMBRE_2++;
                            if (str_Tratamiento == "Desnutrición")
                                DESNUTRICION_HOMBRE_2++;
                        }
                    }
                    else
                    {
                        if (meses <= 60)
                        {
                            MUJERES_1++;
                            if (str_Tratamiento == "Desnutrición")
                                DESNUTRICION_MUJER_1++;
                            if (str_Tratamiento == "Riesgo Desnutrición")
                                RIESGO_MUJER_1++;
                            if (str_Tratamiento == "Normal" || str_Tratamiento == "Normal (*)")
                                NORMAL_MUJER_1++;
                            if (str_Tratamiento == "Sobrepeso")
                                SOBREPESO_MUJER_1++;
                            if (str_Tratamiento == "Obesidad")
                                OBESIDAD_MUJER_1++;
                        }
                        else
                        {
                            MUJERES_2++;
                            if (str_Tratamiento == "Obesidad Severa")
                                OBESIDAD_SEVERA_MUJER_2++;
                            if (str_Tratamiento == "Obesidad")
                                OBESIDAD_MUJER_2++;
                            if (str_Tratamiento == "Sobrepeso")
                                SOBREPESO_MUJER_2++;
                            if (str_Tratamiento == "Normal")
                                NORMAL_MUJER_2++;
                            if (str_Tratamiento == "Bajo Peso")
                                BAJO_PESO_MUJER_2++;
                            if (str_Tratamiento == "Desnutrición")
                                DESNUTRICION_MUJER_2++;
                        }
                    }
                    // Counts only rows that reached the document.
                    fila++;
                }
                // A group with members but no row surviving the filters gets a notice instead of
                // an empty table.
                if (fila == 1)
                {
                    PdfPTable tt = new PdfPTable(1);
                    tt.WidthPercentage = 96;
                    PdfPCell cellt = new PdfPCell(new Phrase("No se han encontrado integrantes del grupo/curso que cumplan con las opciones especificadas.", F_10_NORMAL));

                    cellt.Border = 0;
                    cellt.HorizontalAlignment = 1;

                    tt.AddCell(cellt);
                    doc.Add(tt);
                }
            }
        }

        /// <summary>
        /// Adds to the missing-measurements list every member of the current group (OpcTipo) whose
        /// weight and height are both zero or less. It numbers rows with ContadorAusentes across
        /// groups and raises HOMBRES_1 or MUJERES_1 for CuadroResumen2. Weight and height are
        /// parsed without the empty check used in ResumenGrupoCurso, so this path expects both
        /// fields to hold numbers.
        /// </summary>
        private void ResumenGrupoCursoAusentes()
        {
            NombreCurso = con.NombreCurso(OpcTipo);
            int idProfesor = con.ProfesorPorIdCurso(OpcTipo);
            String profesor = con.ProfesorPorId(idProfesor)[1];
            int alumnos = con.CantidadAlumnosCurso(OpcTipo);

            // Shares ContadorCursos with the evaluation path for the "(n de m)" progress text.
            ContadorCursos++;
            main.CambiarTexto("Procesando grupo " + NombreCurso + " (" + ContadorCursos + " de " + CantidadCursos + ")");

            Dictionary<string, string> alumnosCursos = con.ListaAlumnos(OpcTipo);
            foreach (KeyValuePair<String, String> kvp in alumnosCursos)
            {
                String[] datosAlumno = con.DatosAlumnoPorId(int.Parse(kvp.Key));

                int sexo = int.Parse(datosAlumno[2]);
                Double peso = Double.Parse(datosAlumno[5], System.Globalization.CultureInfo.InvariantCulture);
                Double talla = Double.Parse(datosAlumno[6], System.Globalization.CultureInfo.InvariantCulture);

                // A member is listed only when both measurements are missing. A member with only
                // one of them is skipped.
                if (peso <= 0 && talla <= 0)
                {
                    
                    if (OpcSexo == 1 && sexo != 1)
                        continue;
                    else if (OpcSexo == 2 && sexo != 0)
                        continue;

                    // Birth date parsed as day-month-year, the same as in ResumenGrupoCurso.
                    String[] FNAC = datosAlumno[3].Split('-');
                    DateTime _FNAC = new DateTime(int.Parse(FNAC[2]), int.Parse(FNAC[1]), int.Parse(FNAC[0]));
                    
                    PdfPTable table3 = new PdfPTable(5);
                    table3.WidthPercentage = 96;
                    table3.SetWidths(medidas2);


                    // Row number continues across groups because ContadorAusentes is only
                    // incremented, after each added row.
                    String n = (ContadorAusentes + 1).ToString();
                    String nombre = datosAlumno[1];
                    String genero;
                    if (sexo == 1)
                    {
                        genero = "M";
                        HOMBRES_1++;
                    }
                    else
                    {
                        genero = "F";
                        MUJERES_1++;
                    }

                    String fechaNacimiento = _FNAC.ToShortDateString();
                    // The Grupo column repeats the current group's name on every row.
                    String curs = con.NombreCurso(OpcTipo);
                    PdfPCell cell31 = new PdfPCell(new Phrase(n, F_9_NORMAL));
                    PdfPCell cell32 = new PdfPCell(new Phrase(nombre, F_9_NORMAL));
                    PdfPCell cell33 = new PdfPCell(new Phrase(genero, F_9_NORMAL));
                    PdfPCell cell34 = new PdfPCell(new Phrase(fechaNacimiento, F_9_NORMAL));
                    PdfPCell cell35 = new PdfPCell(new Phrase(curs, F_9_NORMAL));

                    if (OpcSexo == 1 && sexo != 1)
                        continue;
                    else if (OpcSexo == 2 && sexo == 1)
                        continue;

                    cell31.Border = 0;
                    cell32.Border = 0;
                    cell33.Border = 0;
                    cell34.Border = 0;
                    cell35.Border = 0;
                    cell31.HorizontalAlignment = 1;
                    cell32.HorizontalAlignment = 0;
                    cell33.HorizontalAlignment = 1;
                    cell34.HorizontalAlignment = 1;
                    cell35.HorizontalAlignment = 1;

                    table3.AddCell(cell31);
                    table3.AddCell(cell32);
                    table3.AddCell(cell33);
                    table3.AddCell(cell34);
                    table3.AddCell(cell35);
                    doc.Add(table3);
                    ContadorAusentes++;
                }
            }
        }

        /// <summary>
        /// Turns the counters into summary pages, one page per age band that has evaluated members.
        /// Each page has a seven-column table (state, women, %, men, %, total, %) and a chart
        /// image. Every counter is then reset, so in mode -1 the next group's summary starts from
        /// zero.
        /// </summary>
        private void CuadroResumen()
        {
            // Removes unevaluated rows from the totals. Example: 20 girls in the lower band with 3
            // absent leaves MUJERES_1 = 17, and that is the divisor for the girls' percentages.
            MUJERES_1 = MUJERES_1 - AUSENTE_MUJER_1;
            MUJERES_2 = MUJERES_2 - AUSENTE_MUJER_2;
            HOMBRES_1 = HOMBRES_1 - AUSENTE_HOMBRE_1;
            HOMBRES_2 = HOMBRES_2 - AUSENTE_HOMBRE_2;
            TOTALES_1 = MUJERES_1 + HOMBRES_1;
            TOTALES_2 = MUJERES_2 + HOMBRES_2;

            // The lower band (60 months or less) gets a page only when it has at least one
            // evaluated member, and the page starts on a new sheet.
            if (TOTALES_1 > 0)
            {
                doc.NewPage();
                main.CambiarTexto("Generando resumen del grupo...");
                PdfPTable table = new PdfPTable(1);

                table.SpacingBefore = 20f;

                PdfPCell cell = new PdfPCell(new Phrase("RESUMEN EVALUACIÓN NUTRICIONAL DEL GRUPO SEGÚN SEXO Y ESTADO NUTRITIVO", F_12_BOLD));

                cell.Border = 0;
                cell.HorizontalAlignment = 1;

                table.AddCell(cell);

                cell = new PdfPCell(new Phrase("NIÑOS MENORES DE 5 AÑOS", F_10_BOLD));
                cell.Border = 0;
                cell.HorizontalAlignment = 1;

                table.AddCell(cell);
                doc.Add(table);

                doc.Add(Chunk.Newline);

                PdfPTable table2 = new PdfPTable(7);
                table2.SpacingBefore = 20f;


                table2.SpacingAfter = 30f;

                PdfPCell cell1 = new PdfPCell(new Phrase("ESTADO NUTRITIVO", F_8_NORMAL));
                PdfPCell cell2 = new PdfPCell(new Phrase("MUJERES", F_8_NORMAL));
                PdfPCell cell3 = new PdfPCell(new Phrase("PORCENTAJE", F_8_NORMAL));
                PdfPCell cell4 = new PdfPCell(new Phrase("HOMBRES", F_8_NORMAL));
                PdfPCell cell5 = new PdfPCell(new Phrase("PORCENTAJE", F_8_NORMAL));
                PdfPCell cell6 = new PdfPCell(new Phrase("TOTAL", F_8_NORMAL));
                PdfPCell cell7 = new PdfPCell(new Phrase("PORCENTAJE", F_8_NORMAL));

                cell2.HorizontalAlignment = 1;
                cell3.HorizontalAlignment = 1;
                cell4.HorizontalAlignment = 1;
                cell5.HorizontalAlignment = 1;
                cell6.HorizontalAlignment = 1;
                cell7.HorizontalAlignment = 1;

                table2.AddCell(cell1);
                table2.AddCell(cell2);
                table2.AddCell(cell3);
                table2.AddCell(cell4);
                table2.AddCell(cell5);
                table2.AddCell(cell6);
                table2.AddCell(cell7);

                // Each sex column divides by that sex's evaluated total in the band. The total
                // column divides the combined count by TOTALES_1.
                Double d1 = Util.ObtenerPorcentaje(DESNUTRICION_MUJER_1, MUJERES_1);
                Double d2 = Util.ObtenerPorcentaje(DESNUTRICION_HOMBRE_1, HOMBRES_1);
                Double d3 = Util.ObtenerPorcentaje((DESNUTRICION_HOMBRE_1 + DESNUTRICION_MUJER_1), TOTALES_1);

                cell1 = new PdfPCell(new Phrase("Desnutrición", F_8_NORMAL));
                cell2 = new PdfPCell(new Phrase(DESNUTRICION_MUJER_1.ToString(), F_8_NORMAL));
                cell3 = new PdfPCell(new Phrase(d1 + "%", F_8_NORMAL));
                cell4 = new PdfPCell(new Phrase(DESNUTRICION_HOMBRE_1.ToString(), F_8_NORMAL));
                cell5 = new PdfPCell(new Phrase(d2 + "%", F_8_NORMAL));
                cell6 = new PdfPCell(new Phrase((DESNUTRICION_HOMBRE_1 + DESNUTRICION_MUJER_1).ToString(), F_8_NORMAL));
                cell7 = new PdfPCell(new Phrase(d3 + "%", F_8_NORMAL));
                cell2.HorizontalAlignment = 1;
                cell3.HorizontalAlignment = 1;
                cell4.HorizontalAlignment = 1;
                cell5.HorizontalAlignment = 1;
                cell6.HorizontalAlignment = 1;
                cell7.HorizontalAlignment = 1;

                table2.AddCell(cell1);
                table2.AddCell(cell2);
                table2.AddCell(cell3);
                table2.AddCell(cell4);
                table2.AddCell(cell5);
                table2.AddCell(cell6);
                table2.AddCell(cell7);

                Double b1 = Util.ObtenerPorcentaje(RIESGO_MUJER_1, MUJERES_1);
                Double b2 = Util.ObtenerPorcentaje(RIESGO_HOMBRE_1, HOMBRES_1);
                Double b3 = Util.ObtenerPorcentaje((RIESGO_HOMBRE_1 + RIESGO_MUJER_1), TOTALES_1);

                cell1 = new PdfPCell(new Phrase("Riesgo Desnutrición", F_8_NORMAL));
                cell2 = new PdfPCell(new Phrase(RIESGO_MUJER_1.ToString(), F_8_NORMAL));
                cell3 = new PdfPCell(new Phrase(b1 + "%", F_8_NORMAL));
                cell4 = new PdfPCell(new Phrase(RIESGO_HOMBRE_1.ToString(), F_8_NORMAL));
                cell5 = new PdfPCell(new Phrase(b2 + "%", F_8_NORMAL));
                cell6 = new PdfPCell(new Phrase((RIESGO_HOMBRE_1 + RIESGO_MUJER_1).ToString(), F_8_NORMAL));
                cell7 = new PdfPCell(new Phrase(b3 + "%", F_8_NORMAL));
                cell2.HorizontalAlignment = 1;
                cell3.HorizontalAlignment = 1;
                cell4.HorizontalAlignment = 1;
                cell5.HorizontalAlignment = 1;
                cell6.HorizontalAlignment = 1;
                cell7.HorizontalAlignment = 1;

                table2.AddCell(cell1);
                table2.AddCell(cell2);
                table2.AddCell(cell3);
                table2.AddCell(cell4);
                table2.AddCell(cell5);
                table2.AddCell(cell6);
                table2.AddCell(cell7);

                Double c1 = Util.ObtenerPorcentaje(NORMAL_MUJER_1, MUJERES_1);
                Double c2 = Util.ObtenerPorcentaje(NORMAL_HOMBRE_1, HOMBRES_1);
                Double c3 = Util.ObtenerPorcentaje((NORMAL_HOMBRE_1 + NORMAL_MUJER_1), TOTALES_1);

                cell1 = new PdfPCell(new Phrase("Normal", F_8_NORMAL));
                cell2 = new PdfPCell(new Phrase(NORMAL_MUJER_1.ToString(), F_8_NORMAL));
                cell3 = new PdfPCell(new Phrase(c1 + "%", F_8_NORMAL));
                cell4 = new PdfPCell(new Phrase(NORMAL_HOMBRE_1.ToString(), F_8_NORMAL));
                cell5 = new PdfPCell(new Phrase(c2 + "%", F_8_NORMAL));
                cell6 = new PdfPCell(new Phrase((NORMAL_HOMBRE_1 + NORMAL_MUJER_1).ToString(), F_8_NORMAL));
                cell7 = new PdfPCell(new Phrase(c3 + "%", F_8_NORMAL));
                cell2.HorizontalAlignment = 1;
                cell3.HorizontalAlignment = 1;
                cell4.HorizontalAlignment = 1;
                cell5.HorizontalAlignment = 1;
                cell6.HorizontalAlignment = 1;
                cell7.HorizontalAlignment = 1;

                table2.AddCell(cell1);
                table2.AddCell(cell2);
                table2.AddCell(cell3);
                table2.AddCell(cell4);
                table2.AddCell(cell5);
                table2.AddCell(cell6);
                table2.AddCell(cell7);

                Double d4 = Util.ObtenerPorcentaje(SOBREPESO_MUJER_1, MUJERES_1);
                Double d5 = Util.ObtenerPorcentaje(SOBREPESO_HOMBRE_1, HOMBRES_1);
                Double d6 = Util.ObtenerPorcentaje((SOBREPESO_HOMBRE_1 + SOBREPESO_MUJER_1), TOTALES_1);

                cell1 = new PdfPCell(new Phrase("Sobrepeso", F_8_NORMAL));
                cell2 = new PdfPCell(new Phrase(SOBREPESO_MUJER_1.ToString(), F_8_NORMAL));
                cell3 = new PdfPCell(new Phrase(d4 + "%", F_8_NORMAL));
                cell4 = new PdfPCell(new Phrase(SOBREPESO_HOMBRE_1.ToString(), F_8_NORMAL));
                cell5 = new PdfPCell(new Phrase(d5 + "%", F_8_NORMAL));
                cell6 = new PdfPCell(new Phrase((SOBREPESO_HOMBRE_1 + SOBREPESO_MUJER_1).ToString(), F_8_NORMAL));
                cell7 = new PdfPCell(new Phrase(d6 + "%", F_8_NORMAL));
                cell2.HorizontalAlignment = 1;
                cell3.HorizontalAlignment = 1;
                cell4.HorizontalAlignment = 1;
                cell5.HorizontalAlignment = 1;
                cell6.HorizontalAlignment = 1;
                cell7.HorizontalAlignment = 1;

                table2.AddCell(cell1);
                table2.AddCell(cell2);
                table2.AddCell(cell3);
                table2.AddCell(cell4);
                table2.AddCell(cell5);
                table2.AddCell(cell6);
                table2.AddCell(cell7);

                Double e1 = Util.ObtenerPorcentaje(OBESIDAD_MUJER_1, MUJERES_1);
                Double e2 = Util.ObtenerPorcentaje(OBESIDAD_HOMBRE_1, HOMBRES_1);
                Double e3 = Util.ObtenerPorcentaje((OBESIDAD_HOMBRE_1 + OBESIDAD_MUJER_1), TOTALES_1);

                cell1 = new PdfPCell(new Phrase("Obesidad", F_8_NORMAL));
                cell2 = new PdfPCell(new Phrase(OBESIDAD_MUJER_1.ToString(), F_8_NORMAL));
                cell3 = new PdfPCell(new Phrase(e1 + "%", F_8_NORMAL));
                cell4 = new PdfPCell(new Phrase(OBESIDAD_HOMBRE_1.ToString(), F_8_NORMAL));
                cell5 = new PdfPCell(new Phrase(e2 + "%", F_8_NORMAL));
                cell6 = new PdfPCell(new Phrase((OBESIDAD_HOMBRE_1 + OBESIDAD_MUJER_1).ToString(), F_8_NORMAL));
                cell7 = new PdfPCell(new Phrase(e3 + "%", F_8_NORMAL));
                cell2.HorizontalAlignment = 1;
                cell3.HorizontalAlignment = 1;
                cell4.HorizontalAlignment = 1;
                cell5.HorizontalAlignment = 1;
                cell6.HorizontalAlignment = 1;
                cell7.HorizontalAlignment = 1;

                table2.AddCell(cell1);
                table2.AddCell(cell2);
                table2.AddCell(cell3);
                table2.AddCell(cell4);
                table2.AddCell(cell5);
                table2.AddCell(cell6);
                table2.AddCell(cell7);

                // The TOTAL row's percentages are the five category percentages added up and
                // rounded to whole numbers, not a recount. Members whose state fits none of the
                // five categories keep the figure below 100.
                Double a1 = Math.Round(d1 + b1 + c1 + d4 + e1, 0);
                Double a2 = Math.Round(d2 + b2 + c2 + d5 + e2, 0);
                Double a3 = Math.Round(d3 + b3 + c3 + d6 + e3, 0);

                cell1 = new PdfPCell(new Phrase("TOTAL", F_8_NORMAL));
                cell2 = new PdfPCell(new Phrase(MUJERES_1.ToString(), F_8_NORMAL));
                cell3 = new PdfPCell(new Phrase(a1 + "%", F_8_NORMAL));
                cell4 = new PdfPCell(new Phrase(HOMBRES_1.ToString(), F_8_NORMAL));
                cell5 = new PdfPCell(new Phrase(a2 + "%", F_8_NORMAL));
                cell6 = new PdfPCell(new Phrase(TOTALES_1.ToString(), F_8_NORMAL));
                cell7 = new PdfPCell(new Phrase(a3 + "%", F_8_NORMAL));
                cell2.HorizontalAlignment = 1;
                cell3.HorizontalAlignment = 1;
                cell4.HorizontalAlignment = 1;
                cell5.HorizontalAlignment = 1;
                cell6.HorizontalAlignment = 1;
                cell7.HorizontalAlignment = 1;

                table2.AddCell(cell1);
                table2.AddCell(cell2);
                table2.AddCell(cell3);
                table2.AddCell(cell4);
                table2.AddCell(cell5);
                table2.AddCell(cell6);
                table2.AddCell(cell7);

                doc.Add(table2);

                //GRÁFICO RESUMEN
                int DESNUTRICION_TOTAL = DESNUTRICION_HOMBRE_1 + DESNUTRICION_MUJER_1;
                int RIESGO_TOTAL = RIESGO_HOMBRE_1 + RIESGO_MUJER_1;
                int NORMAL_TOTAL = NORMAL_HOMBRE_1 + NORMAL_MUJER_1;
                int SOBREPESO_TOTAL = SOBREPESO_HOMBRE_1 + SOBREPESO_MUJER_1;
                int OBESIDAD_TOTAL = OBESIDAD_HOMBRE_1 + OBESIDAD_MUJER_1;

                // The chart takes the five combined totals. ShowDialog is modal, so report
                // generation waits until the user closes the chart window.
                Grafico g1 = new Grafico(DESNUTRICION_TOTAL, RIESGO_TOTAL, NORMAL_TOTAL, SOBREPESO_TOTAL, OBESIDAD_TOTAL);
                g1.ShowDialog();
                g1.Visible = false;

                MemoryStream mems1 = new MemoryStream();
                // The chart is saved as PNG into memory after the dialog closes and before
                // Dispose, because grafo belongs to the form being disposed. GetBuffer then hands
                // the stream's backing array to iTextSharp.
                g1.grafo.SaveImage(mems1, ChartImageFormat.Png);
                g1.Dispose();
                Image img1 = Image.GetInstance(mems1.GetBuffer());
                img1.Alignment = 1;//0=Izq, 1=Centro, 2=Derecha				
                // Border value 15 draws all four sides, a 1-point black frame around the chart.
                img1.Border = 15;
                img1.BorderColor = new iTextSharp.text.BaseColor(System.Drawing.Color.Black);
                img1.BorderWidth = 1f;
                doc.Add(img1);
            }
            // The upper band (over 60 months) gets its own page with six categories: Bajo Peso and
            // Obesidad Severa replace Riesgo Desnutrición.
            if (TOTALES_2 > 0)
            {
                doc.NewPage();
                main.CambiarTexto("Generando resumen del grupo...");
                PdfPTable table = new PdfPTable(1);
                table.SpacingBefore = 20f;
                PdfPCell cell = new PdfPCell(new Phrase("RESUMEN EVALUACIÓN NUTRICIONAL DEL GRUPO SEGÚN SEXO Y ESTADO NUTRITIVO", F_12_BOLD));
                cell.Border = 0;
                cell.HorizontalAlignment = 1;
                table.AddCell(cell);
                // Members over 228 months never get an evaluation. They are counted as absent in
                // this band and subtracted above, so they do not change these totals.
                cell = new PdfPCell(new Phrase("NIÑOS Y ADOLESCENTES ENTRE 5 Y 19 AÑOS", F_10_BOLD));
                cell.Border = 0;
                cell.HorizontalAlignment = 1;
                table.AddCell(cell);
                doc.Add(table);

                doc.Add(Chunk.Newline);

                PdfPTable table2 = new PdfPTable(7);
                table2.SpacingBefore = 20f;
                table2.SpacingAfter = 30f;

                PdfPCell cell1 = new PdfPCell(new Phrase("ESTADO NUTRITIVO", F_8_NORMAL));
                PdfPCell cell2 = new PdfPCell(new Phrase("MUJERES", F_8_NORMAL));
                PdfPCell cell3 = new PdfPCell(new Phrase("PORCENTAJE", F_8_NORMAL));
                PdfPCell cell4 = new PdfPCell(new Phrase("HOMBRES", F_8_NORMAL));
                PdfPCell cell5 = new PdfPCell(new Phrase("PORCENTAJE", F_8_NORMAL));
                PdfPCell cell6 = new PdfPCell(new Phrase("TOTAL", F_8_NORMAL));
                PdfPCell cell7 = new PdfPCell(new Phrase("PORCENTAJE", F_8_NORMAL));

                cell2.HorizontalAlignment = 1;
                cell3.HorizontalAlignment = 1;
                cell4.HorizontalAlignment = 1;
                cell5.HorizontalAlignment = 1;
                cell6.HorizontalAlignment = 1;
                cell7.HorizontalAlignment = 1;

                table2.AddCell(cell1);
                table2.AddCell(cell2);
                table2.AddCell(cell3);
                table2.AddCell(cell4);
                table2.AddCell(cell5);
                table2.AddCell(cell6);
                table2.AddCell(cell7);

                Double d1 = Util.ObtenerPorcentaje(DESNUTRICION_MUJER_2, MUJERES_2);
                Double d2 = Util.ObtenerPorcentaje(DESNUTRICION_HOMBRE_2, HOMBRES_2);
                Double d3 = Util.ObtenerPorcentaje((DESNUTRICION_HOMBRE_2 + DESNUTRICION_MUJER_2), TOTALES_2);

                cell1 = new PdfPCell(new Phrase("Desnutrición", F_8_NORMAL));
                cell2 = new PdfPCell(new Phrase(DESNUTRICION_MUJER_2.ToString(), F_8_NORMAL));
                cell3 = new PdfPCell(new Phrase(d1 + "%", F_8_NORMAL));
                cell4 = new PdfPCell(new Phrase(DESNUTRICION_HOMBRE_2.ToString(), F_8_NORMAL));
                cell5 = new PdfPCell(new Phrase(d2 + "%", F_8_NORMAL));
                cell6 = new PdfPCell(new Phrase((DESNUTRICION_HOMBRE_2 + DESNUTRICION_MUJER_2).ToString(), F_8_NORMAL));
                cell7 = new PdfPCell(new Phrase(d3 + "%", F_8_NORMAL));
                cell2.HorizontalAlignment = 1;
                cell3.HorizontalAlignment = 1;
                cell4.HorizontalAlignment = 1;
                cell5.HorizontalAlignment = 1;
                cell6.HorizontalAlignment = 1;
                cell7.HorizontalAlignment = 1;

                table2.AddCell(cell1);
                table2.AddCell(cell2);
                table2.AddCell(cell3);
                table2.AddCell(cell4);
                table2.AddCell(cell5);
                table2.AddCell(cell6);
                table2.AddCell(cell7);

                Double f1 = Util.ObtenerPorcentaje(BAJO_PESO_MUJER_2, MUJERES_2);
                Double f2 = Util.ObtenerPorcentaje(BAJO_PESO_HOMBRE_2, HOMBRES_2);
                Double f3 = Util.ObtenerPorcentaje((BAJO_PESO_HOMBRE_2 + BAJO_PESO_MUJER_2), TOTALES_2);

                cell1 = new PdfPCell(new Phrase("Bajo Peso", F_8_NORMAL));
                cell2 = new PdfPCell(new Phrase(BAJO_PESO_MUJER_2.ToString(), F_8_NORMAL));
                cell3 = new PdfPCell(new Phrase(f1 + "%", F_8_NORMAL));
                cell4 = new PdfPCell(new Phrase(BAJO_PESO_HOMBRE_2.ToString(), F_8_NORMAL));
                cell5 = new PdfPCell(new Phrase(f2 + "%", F_8_NORMAL));
                cell6 = new PdfPCell(new Phrase((BAJO_PESO_HOMBRE_2 + BAJO_PESO_MUJER_2).ToString(), F_8_NORMAL));
                cell7 = new PdfPCell(new Phrase(f3 + "%", F_8_NORMAL));
                cell2.HorizontalAlignment = 1;
                cell3.HorizontalAlignment = 1;
                cell4.HorizontalAlignment = 1;
                cell5.HorizontalAlignment = 1;
                cell6.HorizontalAlignment = 1;
                cell7.HorizontalAlignment = 1;

                table2.AddCell(cell1);
                table2.AddCell(cell2);
                table2.AddCell(cell3);
                table2.AddCell(cell4);
                table2.AddCell(cell5);
                table2.AddCell(cell6);
                table2.AddCell(cell7);

                Double c1 = Util.ObtenerPorcentaje(NORMAL_MUJER_2, MUJERES_2);
                Double c2 = Util.ObtenerPorcentaje(NORMAL_HOMBRE_2, HOMBRES_2);
                Double c3 = Util.ObtenerPorcentaje((NORMAL_HOMBRE_2 + NORMAL_MUJER_2), TOTALES_2);

                cell1 = new PdfPCell(new Phrase("Normal", F_8_NORMAL));
                cell2 = new PdfPCell(new Phrase(NORMAL_MUJER_2.ToString(), F_8_NORMAL));
                cell3 = new PdfPCell(new Phrase(c1 + "%", F_8_NORMAL));
                cell4 = new PdfPCell(new Phrase(NORMAL_HOMBRE_2.ToString(), F_8_NORMAL));
                cell5 = new PdfPCell(new Phrase(c2 + "%", F_8_NORMAL));
                cell6 = new PdfPCell(new Phrase((NORMAL_HOMBRE_2 + NORMAL_MUJER_2).ToString(), F_8_NORMAL));
                cell7 = new PdfPCell(new Phrase(c3 + "%", F_8_NORMAL));
                cell2.HorizontalAlignment = 1;
                cell3.HorizontalAlignment = 1;
                cell4.HorizontalAlignment = 1;
                cell5.HorizontalAlignment = 1;
                cell6.HorizontalAlignment = 1;
                cell7.HorizontalAlignment = 1;

                table2.AddCell(cell1);
                table2.AddCell(cell2);
                table2.AddCell(cell3);
                table2.AddCell(cell4);
                table2.AddCell(cell5);
                table2.AddCell(cell6);
                table2.AddCell(cell7);

                Double d4 = Util.ObtenerPorcentaje(SOBREPESO_MUJER_2, MUJERES_2);
                Double d5 = Util.ObtenerPorcentaje(SOBREPESO_HOMBRE_2, HOMBRES_2);
                Double d6 = Util.ObtenerPorcentaje((SOBREPESO_HOMBRE_2 + SOBREPESO_MUJER_2), TOTALES_2);

                cell1 = new PdfPCell(new Phrase("Sobrepeso", F_8_NORMAL));
                cell2 = new PdfPCell(new Phrase(SOBREPESO_MUJER_2.ToString(), F_8_NORMAL));
                cell3 = new PdfPCell(new Phrase(d4 + "%", F_8_NORMAL));
                cell4 = new PdfPCell(new Phrase(SOBREPESO_HOMBRE_2.ToString(), F_8_NORMAL));
                cell5 = new PdfPCell(new Phrase(d5 + "%", F_8_NORMAL));
                cell6 = new PdfPCell(new Phrase((SOBREPESO_HOMBRE_2 + SOBREPESO_MUJER_2).ToString(), F_8_NORMAL));
                cell7 = new PdfPCell(new Phrase(d6 + "%", F_8_NORMAL));
                cell2.HorizontalAlignment = 1;
                cell3.HorizontalAlignment = 1;
                cell4.HorizontalAlignment = 1;
                cell5.HorizontalAlignment = 1;
                cell6.HorizontalAlignment = 1;
                cell7.HorizontalAlignment = 1;

                table2.AddCell(cell1);
                table2.AddCell(cell2);
                table2.AddCell(cell3);
                table2.AddCell(cell4);
                table2.AddCell(cell5);
                table2.AddCell(cell6);
                table2.AddCell(cell7);

                Double e1 = Util.ObtenerPorcentaje(OBESIDAD_MUJER_2, MUJERES_2);
                Double e2 = Util.ObtenerPorcentaje(OBESIDAD_HOMBRE_2, HOMBRES_2);
                Double e3 = Util.ObtenerPorcentaje((OBESIDAD_HOMBRE_2 + OBESIDAD_MUJER_2), TOTALES_2);

                cell1 = new PdfPCell(new Phrase("Obesidad", F_8_NORMAL));
                cell2 = new PdfPCell(new Phrase(OBESIDAD_MUJER_2.ToString(), F_8_NORMAL));
                cell3 = new PdfPCell(new Phrase(e1 + "%", F_8_NORMAL));
                cell4 = new PdfPCell(new Phrase(OBESIDAD_HOMBRE_2.ToString(), F_8_NORMAL));
                cell5 = new PdfPCell(new Phrase(e2 + "%", F_8_NORMAL));
                cell6 = new PdfPCell(new Phrase((OBESIDAD_HOMBRE_2 + OBESIDAD_MUJER_2).ToString(), F_8_NORMAL));
                cell7 = new PdfPCell(new Phrase(e3 + "%", F_8_NORMAL));
                cell2.HorizontalAlignment = 1;
                cell3.HorizontalAlignment = 1;
                cell4.HorizontalAlignment = 1;
                cell5.HorizontalAlignment = 1;
                cell6.HorizontalAlignment = 1;
                cell7.HorizontalAlignment = 1;

                table2.AddCell(cell1);
                table2.AddCell(cell2);
                table2.AddCell(cell3);
                table2.AddCell(cell4);
                table2.AddCell(cell5);
                table2.AddCell(cell6);
                table2.AddCell(cell7);

                Double g1 = Util.ObtenerPorcentaje(OBESIDAD_SEVERA_MUJER_2, MUJERES_2);
                Double g2 = Util.ObtenerPorcentaje(OBESIDAD_SEVERA_HOMBRE_2, HOMBRES_2);
                Double g3 = Util.ObtenerPorcentaje((OBESIDAD_SEVERA_HOMBRE_2 + OBESIDAD_SEVERA_MUJER_2), TOTALES_2);

                cell1 = new PdfPCell(new Phrase("Obesidad Severa", F_8_NORMAL));
                cell2 = new PdfPCell(new Phrase(OBESIDAD_SEVERA_MUJER_2.ToString(), F_8_NORMAL));
                cell3 = new PdfPCell(new Phrase(g1 + "%", F_8_NORMAL));
                cell4 = new PdfPCell(new Phrase(OBESIDAD_SEVERA_HOMBRE_2.ToString(), F_8_NORMAL));
                cell5 = new PdfPCell(new Phrase(g2 + "%", F_8_NORMAL));
                cell6 = new PdfPCell(new Phrase((OBESIDAD_SEVERA_HOMBRE_2 + OBESIDAD_SEVERA_MUJER_2).ToString(), F_8_NORMAL));
                cell7 = new PdfPCell(new Phrase(g3 + "%", F_8_NORMAL));
                cell2.HorizontalAlignment = 1;
                cell3.HorizontalAlignment = 1;
                cell4.HorizontalAlignment = 1;
                cell5.HorizontalAlignment = 1;
                cell6.HorizontalAlignment = 1;
                cell7.HorizontalAlignment = 1;

                table2.AddCell(cell1);
                table2.AddCell(cell2);
                table2.AddCell(cell3);
                table2.AddCell(cell4);
                table2.AddCell(cell5);
                table2.AddCell(cell6);
                table2.AddCell(cell7);

                // Same whole-number sum of category percentages as the lower band, here over six
                // categories.
                Double a1 = Math.Round(d1 + f1 + c1 + d4 + e1 + g1, 0);
                Double a2 = Math.Round(d2 + f2 + c2 + d5 + e2 + g2, 0); ;
                Double a3 = Math.Round(d3 + f3 + c3 + d6 + e3 + g3, 0); ;

                cell1 = new PdfPCell(new Phrase("TOTAL", F_8_NORMAL));
                cell2 = new PdfPCell(new Phrase(MUJERES_2.ToString(), F_8_NORMAL));
                cell3 = new PdfPCell(new Phrase(a1 + "%", F_8_NORMAL));
                cell4 = new PdfPCell(new Phrase(HOMBRES_2.ToString(), F_8_NORMAL));
                cell5 = new PdfPCell(new Phrase(a2 + "%", F_8_NORMAL));
                cell6 = new PdfPCell(new Phrase(TOTALES_2.ToString(), F_8_NORMAL));
                cell7 = new PdfPCell(new Phrase(a3 + "%", F_8_NORMAL));
                cell2.HorizontalAlignment = 1;
                cell3.HorizontalAlignment = 1;
                cell4.HorizontalAlignment = 1;
                cell5.HorizontalAlignment = 1;
                cell6.HorizontalAlignment = 1;
                cell7.HorizontalAlignment = 1;

                table2.AddCell(cell1);
                table2.AddCell(cell2);
                table2.AddCell(cell3);
                table2.AddCell(cell4);
                table2.AddCell(cell5);
                table2.AddCell(cell6);
                table2.AddCell(cell7);
                doc.Add(table2);

                //GRÁFICO RESUMEN
                int DESNUTRICION_TOTAL = DESNUTRICION_HOMBRE_2 + DESNUTRICION_MUJER_2;
                int BAJO_PESO_TOTAL = BAJO_PESO_HOMBRE_2 + BAJO_PESO_MUJER_2;
                int NORMAL_TOTAL = NORMAL_HOMBRE_2 + NORMAL_MUJER_2;
                int SOBREPESO_TOTAL = SOBREPESO_HOMBRE_2 + SOBREPESO_MUJER_2;
                int OBESIDAD_TOTAL = OBESIDAD_HOMBRE_2 + OBESIDAD_MUJER_2;
                int OBESIDAD_SEVERA_TOTAL = OBESIDAD_SEVERA_HOMBRE_2 + OBESIDAD_SEVERA_MUJER_2;

                // The six-value Grafico overload, shown modally and captured to PNG in the same
                // way as the lower band.
                Grafico grafico2 = new Grafico(DESNUTRICION_TOTAL, BAJO_PESO_TOTAL, NORMAL_TOTAL, SOBREPESO_TOTAL, OBESIDAD_TOTAL, OBESIDAD_SEVERA_TOTAL);
                grafico2.ShowDialog();
                grafico2.Visible = false;

                MemoryStream mems2 = new MemoryStream();
                grafico2.grafo.SaveImage(mems2, ChartImageFormat.Png);
                grafico2.Dispose();
                Image img2 = Image.GetInstance(mems2.GetBuffer());
                img2.Alignment = 1;//0=Izq, 1=Centro, 2=Derecha				
                img2.Border = 15;
                img2.BorderColor = new iTextSharp.text.BaseColor(System.Drawing.Color.Black);
                img2.BorderWidth = 1f;
                doc.Add(img2);
            }

            // The reset runs after both pages and also when neither band had evaluated members.
            // Every counter starts at zero for the next group or report.
            HOMBRES_1 = 0;
            MUJERES_1 = 0;
            TOTALES_1 = 0;
            HOMBRES_2 = 0;
            MUJERES_2 = 0;
            TOTALES_2 = 0;

            DESNUTRICION_MUJER_1 = 0;
            DESNUTRICION_HOMBRE_1 = 0;
            DESNUTRICION_MUJER_2 = 0;
            DESNUTRICION_HOMBRE_2 = 0;

            RIESGO_MUJER_1 = 0;
            RIESGO_HOMBRE_1 = 0;

            BAJO_PESO_MUJER_2 = 0;
            BAJO_PESO_HOMBRE_2 = 0;

            NORMAL_MUJER_1 = 0;
            NORMAL_HOMBRE_1 = 0;
            NORMAL_MUJER_2 = 0;
            NORMAL_HOMBRE_2 = 0;

            SOBREPESO_MUJER_1 = 0;
            SOBREPESO_HOMBRE_1 = 0;
            SOBREPESO_MUJER_2 = 0;
            SOBREPESO_HOMBRE_2 = 0;

            OBESIDAD_MUJER_1 = 0;
            OBESIDAD_HOMBRE_1 = 0;
            OBESIDAD_MUJER_2 = 0;
            OBESIDAD_HOMBRE_2 = 0;
            OBESIDAD_SEVERA_MUJER_2 = 0;
            OBESIDAD_SEVERA_HOMBRE_2 = 0;

            AUSENTE_MUJER_1 = 0;
            AUSENTE_HOMBRE_1 = 0;
            AUSENTE_MUJER_2 = 0;
            AUSENTE_HOMBRE_2 = 0;
        }

        /// <summary>
        /// Summary for the missing-measurements list: a page with a women/men/total table and a
        /// chart. In this path the counts come from ResumenGrupoCursoAusentes, which fills only
        /// HOMBRES_1 and MUJERES_1. The counters are not reset here, because the constructor calls
        /// this method at most once.
        /// </summary>
        private void CuadroResumen2()
        {
            MUJERES_1 = MUJERES_1 - AUSENTE_MUJER_1;
            MUJERES_2 = MUJERES_2 - AUSENTE_MUJER_2;
            TOTALES_1 = MUJERES_1 + HOMBRES_1;

            // Skipped entirely when no member was listed.
            if (TOTALES_1 > 0)
            {
                doc.NewPage();
                main.CambiarTexto("Generando resumen del grupo...");
                PdfPTable table = new PdfPTable(1);

                table.SpacingBefore = 20f;

                PdfPCell cell = new PdfPCell(new Phrase("RESUMEN SIN EVALUACIÓN DEL GRUPO SEGÚN SEXO", F_12_BOLD));

                cell.Border = 0;
                cell.HorizontalAlignment = 1;

                table.AddCell(cell);

                doc.Add(table);
                doc.Add(Chunk.Newline);

                PdfPTable table2 = new PdfPTable(2);
                table2.SpacingBefore = 20f;
                table2.SpacingAfter = 30f;

                PdfPCell cell1 = new PdfPCell(new Phrase("MUJERES", F_8_NORMAL));
                PdfPCell cell2 = new PdfPCell(new Phrase(MUJERES_1.ToString(), F_8_NORMAL));
                cell2.HorizontalAlignment = 1;

                table2.AddCell(cell1);
                table2.AddCell(cell2);
                
                cell1 = new PdfPCell(new Phrase("HOMBRES", F_8_NORMAL));
                cell2 = new PdfPCell(new Phrase(HOMBRES_1.ToString(), F_8_NORMAL));
                cell2.HorizontalAlignment = 1;

                table2.AddCell(cell1);
                table2.AddCell(cell2);

                cell1 = new PdfPCell(new Phrase("TOTAL", F_8_NORMAL));
                cell2 = new PdfPCell(new Phrase(TOTALES_1.ToString(), F_8_NORMAL));
                cell2.HorizontalAlignment = 1;

                table2.AddCell(cell1);
                table2.AddCell(cell2);

                doc.Add(table2);

                // The two-value Grafico overload receives men first, then women. Like the other
                // charts it is modal and captured to PNG after the window closes.
                Grafico g1 = new Grafico(HOMBRES_1, MUJERES_1);
                g1.ShowDialog();
                g1.Visible = false;

                MemoryStream mems1 = new MemoryStream();
                g1.grafo.SaveImage(mems1, ChartImageFormat.Png);
                g1.Dispose();
                Image img1 = Image.GetInstance(mems1.GetBuffer());
                img1.Alignment = 1;//0=Izq, 1=Centro, 2=Derecha				
                img1.Border = 15;
                img1.BorderColor = new iTextSharp.text.BaseColor(System.Drawing.Color.Black);
                img1.BorderWidth = 1f;
                doc.Add(img1);
            }
        }

        /// <summary>
        /// Fills the missing-measurements list. Modes 0 and -1 walk every group, storing each id in
        /// OpcTipo for ResumenGrupoCursoAusentes, and any other value lists the single group. When
        /// no row was added at all, it writes one notice.
        /// </summary>
        private void ListadoAusentes(String destino)
        {
            PdfPTable table1;
            PdfPCell cell1;
            if (OpcTipo == 0 || OpcTipo == -1)
            {
                Dictionary<string, string> cursos = con.ListadoCursos();
                CantidadCursos = cursos.Count;
                foreach (KeyValuePair<String, String> kvp in cursos)
                {
                    int curso = int.Parse(kvp.Key);                    
                    // A key that parses to 0 stands for "no groups" and adds a notice row.
                    // int.Parse throws on a non-numeric key.
                    if (curso == 0)
                    {
                        table1 = new PdfPTable(1);
                        table1.SpacingBefore = 20f;
                        cell1 = new PdfPCell(new Phrase("NO HAY GRUPOS PARA MOSTRAR", F_10_NORMAL));

                        cell1.Border = 2;
                        cell1.HorizontalAlignment = 1;

                        table1.AddCell(cell1);
                        doc.Add(table1);
                    }
                    else
                    {
                        OpcTipo = curso;                        
                        ResumenGrupoCursoAusentes();                        
                    }
                }                
            }
            else
            {
                CantidadCursos = 1;
                ResumenGrupoCursoAusentes();
            }
            // Because ContadorAusentes spans all groups, this notice appears once and only when
            // the whole run listed nobody.
            if (ContadorAusentes == 0)
            {
                PdfPTable tt = new PdfPTable(1);
                tt.WidthPercentage = 96;
                PdfPCell cellt = new PdfPCell(new Phrase("No se han encontrado integrantes del grupo/curso que cumplan con las opciones especificadas", F_10_NORMAL));

                cellt.Border = 0;
                cellt.HorizontalAlignment = 1;

                tt.AddCell(cellt);
                doc.Add(tt);
            }
        }
    }
}
