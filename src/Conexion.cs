using System;
using System.Collections.Generic;
using System.Data;

namespace EvaGrup
{
    // PENDIENTE #3
    public class Conexion
    {
        public string RutaExterna;
        public string[] Institucion = new string[0], Profesional = new string[0], Establecimiento = new string[0];
        public void GetInstitucion() { }
        public void GetProfesional(int idInstitucion) { }
        public void GetEstablecimiento() { }
        public DataSet LlenarGridI(string sql) { return null; }
        public bool BorrarInstitucion(int id) { return false; }
        public bool BorrarProfesional(int id) { return false; }
        public bool CompruebaDatos(string ruta) { return false; }
        public int[] GetCantidad() { return new int[3]; }
        public Dictionary<string, string> ListadoCursos() { return null; }
        public string NombreCurso(int id) { return null; }
        public int ProfesorPorIdCurso(int id) { return 0; }
        public string[] ProfesorPorId(int id) { return null; }
        public int CantidadAlumnosCurso(int id) { return 0; }
        public Dictionary<string, string> ListaAlumnos(int idCurso) { return null; }
        public string[] DatosAlumnoPorId(int id) { return null; }
        public string[] BuscarAlumno(int id) { return null; }
        public Dictionary<string, string> ListadoProfesores() { return null; }
        public Dictionary<int, int> ListadoCursosProfesor() { return null; }
        public Dictionary<int, int> ListadoCursosAlumnos() { return null; }
        public bool AgregarCurso(string nombre, int idProfesor) { return false; }
        public bool ModificarCurso(int id, string nombre, int idProfesor) { return false; }
        public bool BorrarCurso(int id) { return false; }
        public bool BorrarAlumno(int id, string nombre) { return false; }
        public bool LimpiarDatos() { return false; }
        public int GuardarAlumno(int id, int idCurso, int numero, string nombre, string rut, string dv, int sexo, DateTime nacimiento, string codigo, string correo, string clave) { return 0; }
        public bool GuardarMedicion(int id, string evaluacion, double peso, double talla) { return false; }
        public bool GuardarProfesor(int id, string nombre, string correo, string rut) { return false; }
        public bool BorrarProfesor(int id) { return false; }
        public string[] BuscarInstitucion(int id) { return null; }
        public bool GuardarInstitucion(int id, string nombre, string direccion, string ciudad, string fono, bool activa) { return false; }
        public string[] BuscarProfesional(int id) { return null; }
        public bool GuardarProfesional(int id, int idInstitucion, string nombre, string rut, string profesion, string correo, string fono, bool activa) { return false; }
    }
}
