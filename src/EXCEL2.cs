/*
 * Builds an Excel workbook in memory with EPPlus from data read through a Conexion object, then
 * saves it to the destination path. The whole job runs inside the constructor. It signals start on
 * the Principal form and fills seven worksheets in a fixed order: establishment, configuration
 * timestamps, teachers, courses, students, group-teacher pairs and group-member pairs. Progress
 * text is pushed through CambiarTexto along the way. Each sheet is fetched by 1-based position
 * right after it is added, so the add order decides which sheet each index refers to.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using OfficeOpenXml;
namespace EvaGrup
{
    class EXCEL2
    {
        private ExcelPackage ep;
        private Conexion con = new Conexion();
        public EXCEL2(Principal main, String ruta, String destino)
        {
            main.Comenzar();
            ep = new ExcelPackage();
            // The external path is assigned before any query, so every Conexion call that follows
            // runs after it is set.
            con.RutaExterna = ruta;
            main.CambiarTexto("Generando archivo para EvaGrupWeb© ...");
            con.GetEstablecimiento();

            String[] estArray = con.Establecimiento;
            ep.Workbook.Worksheets.Add("Establecimientos");
            // The worksheet collection is 1-based here, so index 1 is the sheet just added. Array
            // elements 1 to 5 are copied and element 0 is skipped.
            ExcelWorksheet es = ep.Workbook.Worksheets[1];
            es.Cells[1, 1].Value = estArray[1];
            es.Cells[1, 2].Value = estArray[2];
            es.Cells[1, 3].Value = estArray[3];
            es.Cells[1, 4].Value = estArray[4];
            es.Cells[1, 5].Value = estArray[5];

            ep.Workbook.Worksheets.Add("Configuración");
            ExcelWorksheet c = ep.Workbook.Worksheets[2];
            // Columns 1–2 and 3–4 receive the same current date and time as short strings in the
            // current culture's format, and column 5 is false.
            c.Cells[1, 1].Value = DateTime.Now.ToShortDateString();
            c.Cells[1, 2].Value = DateTime.Now.ToShortTimeString();
            c.Cells[1, 3].Value = DateTime.Now.ToShortDateString();
            c.Cells[1, 4].Value = DateTime.Now.ToShortTimeString();
            c.Cells[1, 5].Value = false;

            Dictionary<String, String> prof = con.ListadoProfesores();
            ep.Workbook.Worksheets.Add("Encargados");
            ExcelWorksheet p = ep.Workbook.Worksheets[3];
            // Each sheet has its own row counter starting at row 1, since no header rows are
            // written.
            int fila = 1;
            int filaCurso = 1;
            int filaAlumno = 1;
            int filaGrupo = 1;
            int filaGrupoAlumnos = 1;
            foreach (KeyValuePair<String, String> profesor in prof)
            {
                int id = int.Parse(profesor.Value);
                // The dictionary maps teacher name to id text. int.Parse throws on non-numeric
                // text, and ids of zero or below are skipped without using a row.
                if (id > 0)
                {
                    String profesorNombre = profesor.Key;
                    // ProfesorPorId is queried twice per teacher: index 2 gives the email and
                    // index 3 the RUT.
                    String profesorCorreo = con.ProfesorPorId(id)[2];
                    String profesorRut = con.ProfesorPorId(id)[3];
                    p.Cells[fila, 1].Value = id;
                    p.Cells[fila, 2].Value = profesorNombre;
                    p.Cells[fila, 3].Value = profesorCorreo;
                    p.Cells[fila, 4].Value = profesorRut;
                    fila++;
                }
            }

            Dictionary<String, String> cursos = con.ListadoCursos();
            ep.Workbook.Worksheets.Add("Cursos");
            ExcelWorksheet cu = ep.Workbook.Worksheets[4];
            foreach (KeyValuePair<String, String> curso in cursos)
            {
                // Courses are keyed by id text with the name as value. The third column holds the
                // teacher id returned for that course.
                int id = int.Parse(curso.Key);
                String cursoNombre = curso.Value;
                int idProfesor = con.ProfesorPorIdCurso(id);
                cu.Cells[filaCurso, 1].Value = id;
                cu.Cells[filaCurso, 2].Value = cursoNombre;
                cu.Cells[filaCurso, 3].Value = idProfesor;
                filaCurso++;
            }

            ep.Workbook.Worksheets.Add("Alumnos");
            ExcelWorksheet a = ep.Workbook.Worksheets[5];
            // Only the first element of GetCantidad is used, and only as the total shown in the
            // progress text.
            int cantidad = con.GetCantidad()[0];

            // Students are gathered course by course, so rows come grouped by course and column 10
            // repeats the course id.
            foreach (KeyValuePair<String, String> curso in cursos)
            {
                int idCurso = int.Parse(curso.Key);

                foreach (KeyValuePair<String, String> alumno in con.ListaAlumnos(idCurso))
                {
                    main.CambiarTexto("Procesando datos de individuo " + (filaAlumno) + " de " + cantidad);

                    int id = int.Parse(alumno.Key);
                    // BuscarAlumno is called once per field, eight times for each student.
                    string nombreEsAl = con.BuscarAlumno(id)[1];
                    string rutAlumno = con.BuscarAlumno(id)[2];
                    string dvAl = con.BuscarAlumno(id)[3];
                    string codAlumno = con.BuscarAlumno(id)[4];
                    string naceAlumno = con.BuscarAlumno(id)[5];
                    string ingresoAlumno = con.BuscarAlumno(id)[6];
                    string correoAlumno = con.BuscarAlumno(id)[7];
                    string correoPasswd = con.BuscarAlumno(id)[8];

                    // The three dash-separated parts are reversed, e.g. "2010-03-15" becomes
                    // "15-03-2010". Text with fewer than three parts throws, which ends the
                    // constructor before the save.
                    String[] tNace = naceAlumno.Split('-');
                    naceAlumno = tNace[2] + "-" + tNace[1] + "-" + tNace[0];
                    String[] tIngreso = ingresoAlumno.Split('-');
                    ingresoAlumno = tIngreso[2] + "-" + tIngreso[1] + "-" + tIngreso[0];
                    // If either the email or the password is empty, the enrolment date cell is
                    // written as null.
                    if (!(correoAlumno.Length > 0 && correoPasswd.Length > 0)) ingresoAlumno = null;

                    a.Cells[filaAlumno, 1].Value = id;
                    a.Cells[filaAlumno, 2].Value = nombreEsAl;
                    a.Cells[filaAlumno, 3].Value = rutAlumno;
                    a.Cells[filaAlumno, 4].Value = dvAl;
                    a.Cells[filaAlumno, 5].Value = codAlumno;
                    a.Cells[filaAlumno, 6].Value = naceAlumno;
                    a.Cells[filaAlumno, 7].Value = ingresoAlumno;
                    a.Cells[filaAlumno, 8].Value = correoAlumno;
                    a.Cells[filaAlumno, 9].Value = correoPasswd;
                    a.Cells[filaAlumno, 10].Value = idCurso;
                    filaAlumno++;
                }
            }

            ep.Workbook.Worksheets.Add("GruposEncargados");
            ExcelWorksheet gp = ep.Workbook.Worksheets[6];
            // Both group dictionaries are keyed by course id, so each course yields at most one
            // row per sheet.
            Dictionary<int, int> grupoProfesor = con.ListadoCursosProfesor();
            main.CambiarTexto("Procesando información de los grupos...");
            foreach (KeyValuePair<int, int> g in grupoProfesor)
            {
                int curso = g.Key;
                int id = g.Value;
                gp.Cells[filaGrupo, 1].Value = curso;
                gp.Cells[filaGrupo, 2].Value = id;
                filaGrupo++;
            }

            ep.Workbook.Worksheets.Add("GruposIntegrantes");
            ExcelWorksheet gi = ep.Workbook.Worksheets[7];
            Dictionary<int, int> grupoAlumno = con.ListadoCursosAlumnos();
            foreach (KeyValuePair<int, int> g in grupoAlumno)
            {
                int curso = g.Key;
                int id = g.Value;
                gi.Cells[filaGrupoAlumnos, 1].Value = curso;
                gi.Cells[filaGrupoAlumnos, 2].Value = id;
                filaGrupoAlumnos++;
            }

            try
            {
                // Any exception from SaveAs, such as the target file being open elsewhere, lands
                // in the catch. Finalizar runs only on success.
                ep.SaveAs(new FileInfo(destino));
                main.Finalizar();
                MessageBox.Show("Archivo de respaldo generado correctamente", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch {
                MessageBox.Show("Error al guardar el archivo. Pruebe cambiando la ruta en donde esta dejando el archivo o cierrelo si lo tiene abierto.", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Disposal runs after either the success or the error branch.
            ep.Dispose();
        }
    }
}
