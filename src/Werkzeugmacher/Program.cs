using System;
using System.Windows.Forms;

namespace Werkzeugmacher
{
    static class Program
    {
        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.Run(new Form1(args));
        }
    }
}
