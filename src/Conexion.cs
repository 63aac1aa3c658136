/*
 * Reads and writes two Access-style databases through ODBC, opening a new connection for every
 * statement: the internal file, whose path is fixed when the type is first used, and the external
 * file at RutaExterna. Reads go through Leer, which buffers each row as invariant-culture text;
 * Primera narrows that to the first row and Numero narrows it to an int. Writes go through
 * Ejecutar, which shows failures in a message box and returns false, so multi-step operations
 * chain calls with && and stop at the first failed step. The Institucion, Profesional and
 * Establecimiento arrays hold single rows cached by the Get methods, and RutaExterna must be set
 * before any external-database call.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.Odbc;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace EvaGrup
{
    /// <summary>
    /// Data layer over ODBC. The internal database (institutions and professionals) is the program's
    /// own file beside the exe; the external one (establishment, staff, groups and members) is the file
    /// the user loads, RutaExterna. The driver's name and the internal file's name are App.config settings.
    /// </summary>
    public class Conexion
    {
        /// <summary>
        /// Every external-database method passes this path straight to Abrir, so callers set it
        /// first.
        /// </summary>
        public string RutaExterna;
        /// <summary>
        /// These start as empty arrays, not null, and fall back to empty when a Get method finds no
        /// row, so callers can test Length instead of null.
        /// </summary>
        public string[] Institucion = new string[0];
        public string[] Profesional = new string[0];
        public string[] Establecimiento = new string[0];

        /// <summary>
        /// Resolved once, when the type is first used; Path.Combine throws on a null part, so a
        /// missing BaseInterna setting makes that first use fail.
        /// </summary>
        private static readonly string RutaInterna = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["BaseInterna"]);

        #region acceso
        private static OdbcConnection Abrir(string ruta)
        {
            // The connection is returned already open, and the caller owns it; every caller here
            // disposes it with using.
            OdbcConnection c = new OdbcConnection("Driver={" + ConfigurationManager.AppSettings["DriverOdbc"] + "};Dbq=" + ruta + ";Database=" + ruta + ";");
            c.Open();
            return c;
        }

        private static OdbcCommand Comando(OdbcConnection c, string sql, object[] valores)
        {
            OdbcCommand cmd = new OdbcCommand(sql, c);
            // ODBC parameters bind by position, not by name, so valores must follow the order of
            // the ? markers in sql. Null becomes DBNull.Value so that it is stored as SQL NULL, as
            // with GuardarMedicion's null evaluation date.
            foreach (object v in valores)
                cmd.Parameters.AddWithValue("?", v ?? DBNull.Value);
            return cmd;
        }

        /// <summary>
        /// Every row as text: numbers with the invariant decimal point, NULL as "".
        /// </summary>
        private static List<string[]> Leer(string ruta, string sql, params object[] valores)
        {
            // The whole result is copied into memory before the connection closes. Errors from
            // opening the file or running the SQL reach the caller, unlike Ejecutar, which catches
            // them.
            List<string[]> filas = new List<string[]>();
            using (OdbcConnection c = Abrir(ruta))
            using (OdbcCommand cmd = Comando(c, sql, valores))
            using (OdbcDataReader r = cmd.ExecuteReader())
            {
                while (r.Read())
                {
                    string[] fila = new string[r.FieldCount];
                    for (int i = 0; i < fila.Length; i++)
                        fila[i] = Convert.ToString(r.GetValue(i), CultureInfo.InvariantCulture);
                    filas.Add(fila);
                }
            }
            return filas;
        }

        private static string[] Primera(string ruta, string sql, params object[] valores)
        {
            List<string[]> filas = Leer(ruta, sql, valores);
            // Returns null when there is no row; callers either replace it with ?? or index it
            // directly.
            return filas.Count > 0 ? filas[0] : null;
        }

        private static int Numero(string ruta, string sql, params object[] valores)
        {
            string[] fila = Primera(ruta, sql, valores);
            // Parsing through double accepts both "3" and "3.0", and the cast truncates. A missing
            // row or an empty value, such as MAX over an empty table or a NULL ProfesorId, gives
            // 0.
            return fila == null || fila[0] == "" ? 0 : (int)double.Parse(fila[0], CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Runs one statement; a failure is told to the user and gives false.
        /// </summary>
        private static bool Ejecutar(string ruta, string sql, params object[] valores)
        {
            try
            {
                using (OdbcConnection c = Abrir(ruta))
                using (OdbcCommand cmd = Comando(c, sql, valores))
                    cmd.ExecuteNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                // The message box is the only report of the error; callers see just false.
                MessageBox.Show("Error al guardar en la base de datos: " + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        private static int NuevoId(string ruta, string tabla)
        {
            // Ids are not generated by the database. On an empty table MAX is NULL, Numero gives
            // 0, and the first id is 1; with ids 1 to 4 present, the next id is 5.
            return Numero(ruta, "SELECT MAX(Id) FROM " + tabla) + 1;
        }

        private static string Fecha(string iso)
        {
            // Reverses the three dash-separated fields, so "2010-03-07" becomes "07-03-2010"; the
            // input needs at least two dashes.
            string[] f = iso.Split('-');
            return f[2] + "-" + f[1] + "-" + f[0];
        }
        #endregion

        #region base interna
        public void GetInstitucion()
        {
            // Keeps only the first active institution; GuardarInstitucion keeps at most one active
            // anyway.
            Institucion = Primera(RutaInterna, "SELECT Id, Nombre, Direccion, Ciudad, Fono FROM Instituciones WHERE Activa = 1") ?? new string[0];
        }

        public void GetProfesional(int idInstitucion)
        {
            // Takes the first active professional of the given institution.
            Profesional = Primera(RutaInterna, "SELECT Id, Nombre, Rut, Profesion, Correo, Fono FROM Profesionales WHERE InstitucionId = ? AND Activa = 1", idInstitucion) ?? new string[0];
        }

        public DataSet LlenarGridI(string sql)
        {
            DataSet ds = new DataSet();
            // Runs sql as given, with no parameters. Fill with an already open connection leaves
            // it open, and the using block then closes it.
            using (OdbcConnection c = Abrir(RutaInterna))
                new OdbcDataAdapter(sql, c).Fill(ds);
            return ds;
        }

        public void BorrarInstitucion(int id)
        {
            // Professionals are deleted first so none point at a removed institution. If that
            // delete fails, the institution row is kept.
            if (Ejecutar(RutaInterna, "DELETE FROM Profesionales WHERE InstitucionId = ?", id))
                Ejecutar(RutaInterna, "DELETE FROM Instituciones WHERE Id = ?", id);
        }

        public void BorrarProfesional(int id)
        {
            Ejecutar(RutaInterna, "DELETE FROM Profesionales WHERE Id = ?", id);
        }

        public string[] BuscarInstitucion(int id)
        {
            return Primera(RutaInterna, "SELECT Id, Nombre, Direccion, Ciudad, Fono, Activa FROM Instituciones WHERE Id = ?", id);
        }

        /// <summary>
        /// Id 0 adds. Only one institution is active: saving one as active makes the others inactive.
        /// </summary>
        public bool GuardarInstitucion(int id, string nombre, string direccion, string ciudad, string fono, bool activa)
        {
            // The assignment id = NuevoId(...) inside the argument list also stores the new row's
            // id in id. The deactivation below can then exclude it: a new row numbered 5 is
            // followed by Activa = 0 WHERE Id <> 5.
            bool ok = id == 0
                ? Ejecutar(RutaInterna, "INSERT INTO Instituciones (Id, Nombre, Direccion, Ciudad, Fono, Activa) VALUES (?, ?, ?, ?, ?, ?)", id = NuevoId(RutaInterna, "Instituciones"), nombre, direccion, ciudad, fono, activa ? 1 : 0)
                : Ejecutar(RutaInterna, "UPDATE Instituciones SET Nombre = ?, Direccion = ?, Ciudad = ?, Fono = ?, Activa = ? WHERE Id = ?", nombre, direccion, ciudad, fono, activa ? 1 : 0, id);
            // Runs only when the save succeeded and activa is true; saving an inactive row changes
            // no other row, so it can leave no active institution.
            return ok && (!activa || Ejecutar(RutaInterna, "UPDATE Instituciones SET Activa = 0 WHERE Id <> ?", id));
        }

        public string[] BuscarProfesional(int id)
        {
            return Primera(RutaInterna, "SELECT Id, Nombre, Rut, Profesion, Correo, Fono, InstitucionId, Activa FROM Profesionales WHERE Id = ?", id);
        }

        /// <summary>
        /// Id 0 adds to institution idInstitucion. One professional per institution is active.
        /// </summary>
        public bool GuardarProfesional(int id, int idInstitucion, string nombre, string rut, string profesion, string correo, string fono, bool activa)
        {
            // For an existing professional the stored institution is used, because the UPDATE
            // never changes InstitucionId; this scopes the deactivation to its real institution.
            // An unknown id makes BuscarProfesional return null, and this line throws.
            if (id != 0)
                idInstitucion = int.Parse(BuscarProfesional(id)[6]);
            bool ok = id == 0
                ? Ejecutar(RutaInterna, "INSERT INTO Profesionales (Id, Nombre, Rut, Profesion, Correo, Fono, InstitucionId, Activa) VALUES (?, ?, ?, ?, ?, ?, ?, ?)", id = NuevoId(RutaInterna, "Profesionales"), nombre, rut, profesion, correo, fono, idInstitucion, activa ? 1 : 0)
                : Ejecutar(RutaInterna, "UPDATE Profesionales SET Nombre = ?, Rut = ?, Profesion = ?, Correo = ?, Fono = ?, Activa = ? WHERE Id = ?", nombre, rut, profesion, correo, fono, activa ? 1 : 0, id);
            // Only professionals of the same institution are deactivated; other institutions keep
            // their active one.
            return ok && (!activa || Ejecutar(RutaInterna, "UPDATE Profesionales SET Activa = 0 WHERE InstitucionId = ? AND Id <> ?", idInstitucion, id));
        }
        #endregion

        #region base externa
        /// <summary>
        /// True when the file opens and holds the external tables; otherwise the user is told.
        /// </summary>
        public bool CompruebaDatos(string ruta)
        {
            try
            {
                // Each Leer opens the file and throws if it cannot be opened or the table is
                // missing. The counts themselves are discarded.
                Leer(ruta, "SELECT COUNT(*) FROM Establecimiento");
                Leer(ruta, "SELECT COUNT(*) FROM Profesores");
                Leer(ruta, "SELECT COUNT(*) FROM Cursos");
                Leer(ruta, "SELECT COUNT(*) FROM Alumnos");
                return true;
            }
            catch (Exception)
            {
                MessageBox.Show("El archivo seleccionado no es una base de datos válida para EvaGrup.", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        public void GetEstablecimiento()
        {
            // Only the first establishment row is kept.
            Establecimiento = Primera(RutaExterna, "SELECT Id, Nombre, Director, Direccion, Comuna, Telefono FROM Establecimiento") ?? new string[0];
        }

        public int[] GetCantidad()
        {
            // Callers index the result in this order: members, groups, staff.
            return new[] { Numero(RutaExterna, "SELECT COUNT(*) FROM Alumnos"), Numero(RutaExterna, "SELECT COUNT(*) FROM Cursos"), Numero(RutaExterna, "SELECT COUNT(*) FROM Profesores") };
        }

        /// <summary>
        /// Members, groups and staff are deleted; the establishment stays, so the file remains valid.
        /// </summary>
        public bool LimpiarDatos()
        {
            // Members go before groups and groups before staff. The chain stops at the first
            // failure, and tables already emptied stay empty.
            return Ejecutar(RutaExterna, "DELETE FROM Alumnos") && Ejecutar(RutaExterna, "DELETE FROM Cursos") && Ejecutar(RutaExterna, "DELETE FROM Profesores");
        }

        /// <summary>
        /// Groups by name. With none, the single entry with key "0" is the callers' "no groups" marker.
        /// </summary>
        public Dictionary<string, string> ListadoCursos()
        {
            Dictionary<string, string> cursos = new Dictionary<string, string>();
            foreach (string[] f in Leer(RutaExterna, "SELECT Id, Nombre FROM Cursos ORDER BY Nombre"))
                cursos[f[0]] = f[1];
            if (cursos.Count == 0)
                cursos["0"] = "No hay grupos registrados";
            return cursos;
        }

        public string NombreCurso(int id)
        {
            string[] f = Primera(RutaExterna, "SELECT Nombre FROM Cursos WHERE Id = ?", id);
            return f == null ? "" : f[0];
        }

        public int ProfesorPorIdCurso(int id)
        {
            return Numero(RutaExterna, "SELECT ProfesorId FROM Cursos WHERE Id = ?", id);
        }

        /// <summary>
        /// Id, name, e-mail, RUT. Id 0 or unknown gives the "Sin encargado" entry.
        /// </summary>
        public string[] ProfesorPorId(int id)
        {
            // A missing row, including id 0, falls back to a row with id 0 and empty e-mail and
            // RUT.
            return Primera(RutaExterna, "SELECT Id, Nombre, Correo, Rut FROM Profesores WHERE Id = ?", id) ?? new[] { "0", "Sin encargado", "", "" };
        }

        /// <summary>
        /// Name to id, first the "Sin encargado" entry (id 0).
        /// </summary>
        public Dictionary<string, string> ListadoProfesores()
        {
            Dictionary<string, string> profesores = new Dictionary<string, string> { { "Sin encargado", "0" } };
            foreach (string[] f in Leer(RutaExterna, "SELECT Nombre, Id FROM Profesores ORDER BY Nombre"))
                profesores[f[0]] = f[1];
            return profesores;
        }

        public bool GuardarProfesor(int id, string nombre, string correo, string rut)
        {
            // Unlike GuardarAlumno, this method does not return the new id.
            return id == 0
                ? Ejecutar(RutaExterna, "INSERT INTO Profesores (Id, Nombre, Correo, Rut) VALUES (?, ?, ?, ?)", NuevoId(RutaExterna, "Profesores"), nombre, correo, rut)
                : Ejecutar(RutaExterna, "UPDATE Profesores SET Nombre = ?, Correo = ?, Rut = ? WHERE Id = ?", nombre, correo, rut, id);
        }

        /// <summary>
        /// Their groups are left without leader.
        /// </summary>
        public bool BorrarProfesor(int id)
        {
            // Groups are unlinked first. If that update fails, the staff row is not deleted.
            return Ejecutar(RutaExterna, "UPDATE Cursos SET ProfesorId = 0 WHERE ProfesorId = ?", id) && Ejecutar(RutaExterna, "DELETE FROM Profesores WHERE Id = ?", id);
        }

        public Dictionary<int, int> ListadoCursosProfesor()
        {
            Dictionary<int, int> cursos = new Dictionary<int, int>();
            foreach (string[] f in Leer(RutaExterna, "SELECT Id, ProfesorId FROM Cursos"))
                cursos[int.Parse(f[0])] = f[1] == "" ? 0 : int.Parse(f[1]);
            return cursos;
        }

        /// <summary>
        /// One entry for every member, keyed by the member, with its group.
        /// </summary>
        public Dictionary<int, int> ListadoCursosAlumnos()
        {
            Dictionary<int, int> alumnos = new Dictionary<int, int>();
            foreach (string[] f in Leer(RutaExterna, "SELECT Id, CursoId FROM Alumnos"))
                alumnos[int.Parse(f[0])] = int.Parse(f[1]);
            return alumnos;
        }

        public bool AgregarCurso(string nombre, int idProfesor)
        {
            // The group's id comes from NuevoId; this method does not return it.
            return Ejecutar(RutaExterna, "INSERT INTO Cursos (Id, Nombre, ProfesorId) VALUES (?, ?, ?)", NuevoId(RutaExterna, "Cursos"), nombre, idProfesor);
        }

        public bool ModificarCurso(int id, string nombre, int idProfesor)
        {
            return Ejecutar(RutaExterna, "UPDATE Cursos SET Nombre = ?, ProfesorId = ? WHERE Id = ?", nombre, idProfesor, id);
        }

        /// <summary>
        /// The group goes with its members.
        /// </summary>
        public bool BorrarCurso(int id)
        {
            // Members are deleted first. If that fails, the group stays.
            return Ejecutar(RutaExterna, "DELETE FROM Alumnos WHERE CursoId = ?", id) && Ejecutar(RutaExterna, "DELETE FROM Cursos WHERE Id = ?", id);
        }

        public int CantidadAlumnosCurso(int id)
        {
            return Numero(RutaExterna, "SELECT COUNT(*) FROM Alumnos WHERE CursoId = ?", id);
        }

        /// <summary>
        /// Id to name, by list number.
        /// </summary>
        public Dictionary<string, string> ListaAlumnos(int idCurso)
        {
            Dictionary<string, string> alumnos = new Dictionary<string, string>();
            // Rows come in list-number order, with ties broken by id; the key is the id as text.
            foreach (string[] f in Leer(RutaExterna, "SELECT Id, Nombre FROM Alumnos WHERE CursoId = ? ORDER BY Numero, Id", idCurso))
                alumnos[f[0]] = f[1];
            return alumnos;
        }

        /// <summary>
        /// List number, name, sex, birth date dd-mm-yyyy, evaluation date dd-mm-yyyy ("00-00-0000" when not
        /// evaluated), weight, height ("0" when not measured), code, formatted RUT ("" when none).
        /// </summary>
        public string[] DatosAlumnoPorId(int id)
        {
            // An unknown id leaves f null, and the next line throws. Nacimiento must be yyyy-mm-dd
            // text for Fecha.
            string[] f = Primera(RutaExterna, "SELECT Numero, Nombre, Sexo, Nacimiento, Evaluacion, Peso, Talla, Codigo, Rut, Dv FROM Alumnos WHERE Id = ?", id);
            // The RUT body and check digit are joined before formatting. NULL weight and height
            // become "0", matching the 0 stored for new members.
            return new[] { f[0], f[1], f[2], Fecha(f[3]), f[4] == "" ? "00-00-0000" : Fecha(f[4]), f[5] == "" ? "0" : f[5], f[6] == "" ? "0" : f[6], f[7], Util.Formatear(f[8] + f[9]) };
        }

        /// <summary>
        /// Id, name, RUT body, check digit, code, birth date, enrolment date (both yyyy-mm-dd), e-mail, e-mail password.
        /// </summary>
        public string[] BuscarAlumno(int id)
        {
            return Primera(RutaExterna, "SELECT Id, Nombre, Rut, Dv, Codigo, Nacimiento, Ingreso, Correo, Clave FROM Alumnos WHERE Id = ?", id);
        }

        /// <summary>
        /// Id 0 adds to group idCurso, enrolled today and not measured. Gives the member's id, 0 on failure.
        /// </summary>
        public int GuardarAlumno(int id, int idCurso, int numero, string nombre, string rut, string dv, int sexo, DateTime nacimiento, string codigo, string correo, string clave)
        {
            // The birth date is stored as yyyy-MM-dd text, the form that Fecha later turns into
            // dd-mm-yyyy.
            string nace = nacimiento.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
            bool ok = id == 0
                ? Ejecutar(RutaExterna, "INSERT INTO Alumnos (Id, CursoId, Numero, Nombre, Rut, Dv, Sexo, Nacimiento, Codigo, Correo, Clave, Ingreso, Peso, Talla) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, 0, 0)",
                    id = NuevoId(RutaExterna, "Alumnos"), idCurso, numero, nombre, rut, dv, sexo, nace, codigo, correo, clave, DateTime.Today.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture))
                : Ejecutar(RutaExterna, "UPDATE Alumnos SET Numero = ?, Nombre = ?, Rut = ?, Dv = ?, Sexo = ?, Nacimiento = ?, Codigo = ?, Correo = ?, Clave = ? WHERE Id = ?",
                    numero, nombre, rut, dv, sexo, nace, codigo, correo, clave, id);
            // After an insert, id already holds the new id assigned inside the argument list.
            return ok ? id : 0;
        }

        /// <summary>
        /// Evaluation date yyyy-MM-dd, or null when not evaluated; 0 is a measure not taken.
        /// </summary>
        public bool GuardarMedicion(int id, string evaluacion, double peso, double talla)
        {
            // A null evaluacion is stored as NULL through Comando's DBNull mapping;
            // DatosAlumnoPorId then shows it as "00-00-0000".
            return Ejecutar(RutaExterna, "UPDATE Alumnos SET Evaluacion = ?, Peso = ?, Talla = ? WHERE Id = ?", evaluacion, peso, talla, id);
        }

        public bool BorrarAlumno(int id, string nombre)
        {
            // Only id selects the row to delete.
            return Ejecutar(RutaExterna, "DELETE FROM Alumnos WHERE Id = ?", id);
        }
        #endregion
    }
}
