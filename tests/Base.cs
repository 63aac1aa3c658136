using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace EvaGrup.Tests
{
    /// <summary>
    /// Fresh databases made from db/*.sql with sqlite3, as the build and a user make them.
    /// </summary>
    static class Base
    {
        const BindingFlags Privado = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// A private field of a form or object; Llamar calls a private method, Clic a handler.
        /// </summary>
        public static T Campo<T>(object o, string n) => (T)o.GetType().GetField(n, Privado).GetValue(o);
        public static object Llamar(object o, string n, params object[] args) => o.GetType().GetMethod(n, Privado).Invoke(o, args);
        public static void Clic(object o, string n) => Llamar(o, n, o, EventArgs.Empty);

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

        /// <summary>
        /// Runs accion on this thread, answering every message box it shows with respuesta; gives their texts.
        /// </summary>
        public static List<string> Responder(DialogResult respuesta, Action accion)
        {
            var textos = new List<string>();
            var tipo = typeof(Form).Assembly.GetType("System.Windows.Forms.MessageBox+MessageBoxForm");
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType() == tipo).ToList())
                {
                    textos.Add(Campo<string>(f, "msgbox_text"));
                    f.DialogResult = respuesta;
                }
            };
            timer.Start();
            try { accion(); } finally { timer.Dispose(); }
            return textos;
        }

        public static void Interna()
        {
            Crear("interna.sql", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "interna.mdb"));
        }
    }
}
