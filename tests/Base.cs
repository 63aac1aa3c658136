using System;
using System.Diagnostics;
using System.IO;

namespace EvaGrup.Tests
{
    /// <summary>
    /// Fresh databases made from db/*.sql with sqlite3, as the build and a user make them.
    /// </summary>
    static class Base
    {
        static readonly string Db = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "db");

        public static string Crear(string script, string ruta)
        {
            File.Delete(ruta);
            var p = Process.Start(new ProcessStartInfo("sh", "-c \"sqlite3 '" + ruta + "' < '" + Path.Combine(Db, script) + "'\"") { UseShellExecute = false });
            p.WaitForExit();
            return ruta;
        }

        public static string Externa()
        {
            return Crear("externa.sql", Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".mdb"));
        }

        public static void Interna()
        {
            Crear("interna.sql", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "interna.mdb"));
        }
    }
}
