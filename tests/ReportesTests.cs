/*
 * Runs the PDF, Excel and backup exports end to end on a sample database that the constructor
 * builds fresh for each test. Correr creates each export object on a background STA thread while
 * the test thread pumps messages, so the export's Invoke calls on the main window can run and its
 * message boxes get answered. The PDFs are read back with the pdftotext, pdfimages and pdfinfo
 * command-line tools, and the workbooks with OfficeOpenXml. Texto collapses runs of spaces, so the
 * expected lines use single spaces.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using OfficeOpenXml;
using Xunit;
using static EvaGrup.Tests.Base;

namespace EvaGrup.Tests
{
    /// <summary>
    /// The three exports run from behind the key check, as its menus run them, on a sample
    /// database: group KINDER A (two measured under 5, one unmeasured, one measured older) and
    /// CUARTO B (two measured older, one unmeasured, one older with height only). Measures are far
    /// from the cut-offs.
    /// </summary>
    [Collection("ui")]
    public class ReportesTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance per test, so each test gets its own database path and main
        /// window, and Dispose releases the window.
        /// </summary>
        readonly string ruta = Base.Externa();
        readonly Principal main = new Principal();
        readonly int kinder, cuarto;

        public ReportesTests()
        {
            _ = main.Handle;   // the window handle its Invokes need, without Load
            var con = new Conexion { RutaExterna = ruta };
            con.AgregarCurso("KINDER A", 0);
            con.AgregarCurso("CUARTO B", 0);
            var cursos = con.ListadoCursos();
            // Course ids come from ListadoCursos, matched by name, rather than being assumed.
            kinder = int.Parse(cursos.First(c => c.Value == "KINDER A").Key);
            cuarto = int.Parse(cursos.First(c => c.Value == "CUARTO B").Key);
            // GuardarAlumno returns the new id. When weight and height are both zero, the
            // measurement date is null, which is how the unmeasured students are stored; a height
            // alone still gets a date.
            void Alumno(int curso, int n, string nombre, int sexo, DateTime nace, double peso, double talla) =>
                con.GuardarMedicion(con.GuardarAlumno(0, curso, n, nombre, "", "", sexo, nace, "", "", ""), peso + talla > 0 ? "2024-03-15" : null, peso, talla);
            Alumno(kinder, 1, "TOMAS SOTO", 1, new DateTime(2020, 3, 15), 16.5, 103);   // 48 months, normal
            Alumno(kinder, 2, "ANA ROJAS", 0, new DateTime(2020, 9, 15), 19.5, 98);     // 42 months, obese
            Alumno(kinder, 3, "EVA DIAZ", 0, new DateTime(2021, 1, 10), 0, 0);
            Alumno(kinder, 4, "LUIS PARRA", 1, new DateTime(2017, 3, 15), 23, 122);     // 7 years, normal
            Alumno(cuarto, 1, "PEDRO VERA", 1, new DateTime(2015, 3, 15), 29, 133);     // 9 years, normal
            Alumno(cuarto, 2, "SOFIA LARA", 0, new DateTime(2015, 3, 15), 40, 133);     // 9 years, obese
            Alumno(cuarto, 3, "JUAN MORA", 1, new DateTime(2014, 6, 1), 0, 0);
            Alumno(cuarto, 4, "RAUL PINO", 1, new DateTime(2015, 3, 15), 0, 130);      // not evaluated
        }

        public void Dispose() => main.Dispose();

        /// <summary>
        /// Runs the export on a background STA thread while this (UI) thread pumps the Invokes and
        /// answers its message boxes; gives their texts.
        /// </summary>
        static List<string> Correr(ThreadStart export)
        {
            Exception error = null;
            // Any exception from the export is caught and kept, because one thrown on this thread
            // would not reach the test thread. It is asserted null after the wait.
            var t = new Thread(() => { try { export(); } catch (Exception e) { error = e; } }) { IsBackground = true };
            // Apartment state has to be set before Start, since it can't be changed once the
            // thread runs.
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            var textos = Esperar(t);
            Assert.Null(error);
            return textos;
        }

        /// <summary>
        /// Joins in 20 ms slices, pumping messages in between, and answers every box OK. The list
        /// holds their texts.
        /// </summary>
        static List<string> Esperar(Thread t) => Base.Responder(DialogResult.OK, () => { while (!t.Join(20)) Application.DoEvents(); });

        string Pdf(int tipo, int ausentes, bool resumen)
        {
            string destino = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".pdf");
            // In these tests tipo −1 gives per-group output, 0 the whole establishment, and a
            // course id a single group. ausentes 2 gives the list of unmeasured students, and
            // resumen adds the summary pages. An empty list means no message box was raised.
            Assert.Empty(Correr(() => new PDF(main, ruta, destino, tipo, 0, 0, ausentes, 0, resumen)));
            return destino;
        }

        static string Salida(string programa, string args)
        {
            // Standard output is read to the end before WaitForExit, so a large output can't fill
            // the pipe and stall the tool.
            var p = Process.Start(new ProcessStartInfo(programa, args) { UseShellExecute = false, RedirectStandardOutput = true, StandardOutputEncoding = System.Text.Encoding.UTF8 });
            string s = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return s;
        }

        /// <summary>The PDF's text, one space between words.</summary>
        static string Texto(string pdf, string recorte = "") => Regex.Replace(Salida("pdftotext", "-enc UTF-8 -layout " + recorte + " \"" + pdf + "\" -"), "[ \t]+", " ");

        /// <summary>
        /// pdfimages -list prints a header and then one table row per image, each starting with
        /// page and number columns followed by the type. Counting the rows that match those leading
        /// columns with type image gives the image count.
        /// </summary>
        static int Imagenes(string pdf) => Salida("pdfimages", "-list \"" + pdf + "\"").Split('\n').Count(l => Regex.IsMatch(l, @"^\s+\d+\s+\d+\s+image"));

        /// <summary>
        /// Formats with the current culture, so under es-CL 66.7 becomes "66,7%".
        /// </summary>
        static string P(double v) => v + "%";

        [Fact]
        public void PdfCadaGrupoConSuResumen()
        {
            string pdf = Pdf(-1, 0, true);
            string t = Texto(pdf);
            Assert.Contains("Grupo: KINDER A", t);
            Assert.Contains("Grupo: CUARTO B", t);
            // Each student line reads name and sex, then the status, then a final SI or NO further
            // along.
            Assert.Matches("TOMAS SOTO M .* Normal .* NO", t);
            Assert.Matches("ANA ROJAS F .* Obesidad .* SI", t);
            Assert.Matches("SOFIA LARA F .* Obesidad .* SI", t);
            // An unmeasured student's line ends one field after the sex, with no status.
            Assert.Matches(@"3 EVA DIAZ F \S+\n", t);
            // KINDER A: under 5 one girl obese and one boy normal, older one boy; CUARTO B: older.
            Assert.Contains("NIÑOS MENORES DE 5 AÑOS", t);
            // Summary lines give girls, boys and total, each as a count and a percentage of that
            // column.
            Assert.Contains("Normal 0 0% 1 100% 1 50%", t);
            Assert.Contains("Obesidad 1 100% 0 0% 1 50%", t);
            Assert.Contains("TOTAL 1 100% 1 100% 2 100%", t);
            Assert.Contains("TOTAL 0 0% 1 100% 1 100%", t);
            Assert.Equal(2, Regex.Matches(t, "NIÑOS Y ADOLESCENTES ENTRE 5 Y 19 AÑOS").Count);
            Assert.Equal(3, Imagenes(pdf));
            // The footer sits in the landscape page's bottom margin (the last 100pt of 595).
            string pie = Texto(pdf, "-f 1 -l 1 -x 0 -y 495 -W 842 -H 100");
            Assert.Matches(@"Generado por EvaGrup© v\. 1\.0\.0 Página 1", pie);
            // The report runs to at least five pages.
            Assert.Contains("Página 5", Texto(pdf, "-f 5 -l 5"));
        }

        [Fact]
        public void PdfTodosLosGruposUnResumenYUnGrupoSinResumen()
        {
            // tipo 0 merges every group into one establishment report with a single summary.
            string pdf = Pdf(0, 0, true);
            string t = Texto(pdf);
            Assert.Contains("RESUMEN EVALUACIÓN NUTRICIONAL PARA ESTABLECIMIENTO", t);
            Assert.Contains("LUIS PARRA", t);
            Assert.Contains("PEDRO VERA", t);
            // Older members of both groups together: one girl obese, two boys normal.
            Assert.Contains("Normal 0 0% 2 100% 2 " + P(66.7), t);
            Assert.Contains("Obesidad 1 100% 0 0% 1 " + P(33.3), t);
            Assert.Contains("TOTAL 1 100% 2 100% 3 100%", t);
            Assert.Single(Regex.Matches(t, "NIÑOS MENORES DE 5 AÑOS"));
            Assert.Equal(2, Imagenes(pdf));

            // A single course without a summary holds only that group's students and no images.
            pdf = Pdf(cuarto, 0, false);
            t = Texto(pdf);
            Assert.Contains("EVALUACIÓN NUTRICIONAL PARA CUARTO B", t);
            Assert.Contains("SOFIA LARA", t);
            Assert.Contains("JUAN MORA", t);
            // The height-only student's line ends at age in months and height. Nine years between
            // birth and measure give 108 months, the height prints with one decimal, and nothing
            // follows it.
            Assert.Matches(@"4 RAUL PINO M .* 108 130\.0\s*\n", t);
            Assert.DoesNotContain("TOMAS SOTO", t);
            Assert.DoesNotContain("RESUMEN", t);
            Assert.Equal(0, Imagenes(pdf));
        }

        [Fact]
        public void PdfListadoSinEvaluacion()
        {
            // ausentes 2 lists only students without a measurement date, across groups, each with
            // its group name.
            string pdf = Pdf(-1, 2, true);
            string t = Texto(pdf);
            Assert.Contains("LISTADO SIN EVALUACIÓN PARA ESTABLECIMIENTO", t);
            Assert.Matches(@"\d EVA DIAZ F \S+ KINDER A", t);
            Assert.Matches(@"\d JUAN MORA M \S+ CUARTO B", t);
            Assert.DoesNotContain("ANA ROJAS", t);
            // The height-only student has a measurement date, so only the two unmeasured students
            // are counted.
            Assert.Matches(@"MUJERES 1\s+HOMBRES 1\s+TOTAL 2", t);
            Assert.Equal(1, Imagenes(pdf));
            // This listing is portrait A4 and unrotated, unlike the landscape reports above.
            Assert.Matches(@"Page size:\s+595 x 842 pts \(A4\)\s+Page rot:\s+0\n", Salida("pdfinfo", "\"" + pdf + "\""));
            // Crops the bottom 100pt of the 842pt-tall page, where the footer sits.
            Assert.Matches(@"EvaGrup© v\. 1\.0\.0 Página 1", Texto(pdf, "-f 1 -l 1 -x 0 -y 742 -W 595 -H 100"));
        }

        [Fact]
        public void SelectorGeneraElPdfDeSusOpciones()
        {
            // The selector filters through its combos, and Generar below writes to the path it is
            // given.
            var s = new Selector("Establecimiento", ruta, main);
            s.Show();
            T Control<T>(string n) => Campo<T>(s, n);
            Control<ComboBox>("cboxGrupo").SelectedValue = kinder.ToString();
            Control<ComboBox>("cboxEdad").SelectedIndex = 1;
            Control<ComboBox>("cboxSexo").SelectedIndex = 2;
            Control<ComboBox>("cboxEstado").SelectedIndex = 1;
            Control<CheckBox>("chkResumen").Checked = false;
            string destino = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".pdf");
            // Generar, called by name with the output path, returns the export thread. Esperar
            // pumps messages until it finishes and expects no message box.
            Assert.Empty(Esperar((Thread)Llamar(s, "Generar", destino)));
            // Generating closes and disposes the selector.
            Assert.True(s.IsDisposed);
            string t = Texto(destino);
            Assert.Contains("EVALUACIÓN NUTRICIONAL PARA KINDER A", t);
            // Girls up to 60 months, without evaluation included, only with treatment.
            Assert.Matches("1 ANA ROJAS F .* Obesidad", t);
            Assert.Matches(@"2 EVA DIAZ F \S+\n", t);
            foreach (string n in new[] { "TOMAS", "LUIS", "RESUMEN" })
                Assert.DoesNotContain(n, t);
        }

        [Fact]
        public void ExcelYRespaldo()
        {
            string xlsx = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xlsx");
            // Excel follows the same pattern: no message box is expected.
            Assert.Empty(Correr(() => new EXCEL(main, ruta, xlsx, 0, 0, 0, 0, 0, true)));
            using (var ep = new ExcelPackage(new FileInfo(xlsx)))
            {
                // There is one worksheet per group, named after it. The names are sorted because
                // the sheet order isn't checked.
                Assert.Equal(new[] { "CUARTO B", "KINDER A" }, ep.Workbook.Worksheets.Select(w => w.Name).OrderBy(n => n));
                var ws = ep.Workbook.Worksheets["CUARTO B"];
                // Joins the cell texts of columns 2, 4, 5, 19 and 21 for one row: list number,
                // name, sex, status and the final SI/NO column.
                string Fila(int f) => string.Join("|", new[] { 2, 4, 5, 19, 21 }.Select(c => ws.Cells[f, c].Text));
                Assert.Equal("1|PEDRO VERA|M|Normal|NO", Fila(7));
                Assert.Equal("2|SOFIA LARA|F|Obesidad|SI", Fila(8));
                // Unmeasured students have an empty status but SI in the last column.
                Assert.Equal("3|JUAN MORA|M||SI", Fila(9));
                // The height-only student's column 18 holds the number 0.
                Assert.Equal(0d, ws.Cells[10, 18].Value);
                Assert.Equal("4|RAUL PINO|M||SI", Fila(10));
                // The row after the last student is empty in these columns.
                Assert.Equal("", Fila(11).Replace("|", ""));
                // Data rows start at 7, so the last row minus 6 is the student count, 4 for KINDER
                // A.
                Assert.Equal(4, ep.Workbook.Worksheets["KINDER A"].Dimension.End.Row - 6);
            }

            string evadat = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".evadat");
            // The backup reports success in a single message box.
            Assert.Equal(new[] { "Archivo de respaldo generado correctamente" }, Correr(() => new EXCEL2(main, ruta, evadat)));
            // The backup is an Excel package under a different extension, so the same reader opens
            // it.
            using (var ep = new ExcelPackage(new FileInfo(evadat)))
            {
                var cu = ep.Workbook.Worksheets["Cursos"];
                Assert.Equal("CUARTO B|KINDER A", string.Join("|", new[] { cu.Cells[1, 2].Text, cu.Cells[2, 2].Text }.OrderBy(n => n)));
                var a = ep.Workbook.Worksheets["Alumnos"];
                // Alumnos has one row per student, eight in all, with no header row, and
                // GruposIntegrantes below likewise has eight.
                Assert.Equal(8, a.Dimension.End.Row);
                int f = Enumerable.Range(1, 8).Single(i => a.Cells[i, 2].Text == "SOFIA LARA");
                // The birth date is written as dd-MM-yyyy, and column 10 holds the course id.
                Assert.Equal("15-03-2015|" + cuarto, a.Cells[f, 6].Text + "|" + a.Cells[f, 10].Text);
                Assert.Equal(8, ep.Workbook.Worksheets["GruposIntegrantes"].Dimension.End.Row);
            }
        }
    }
}
