/*
 * Starts the application with visual styles on and Principal as its window.
 */
using System;
using System.Windows.Forms;

namespace EvaGrup
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new Principal());
        }
    }
}
