using System;
using System.Windows.Forms;

namespace Klappscheibe
{
    static class Program
    {
        /// <summary>
        /// Der Haupteintrittspunkt für die Anwendung. Jedes Argument schaltet frmMain in den
        /// Testmodus, der die Ladephase abkürzt.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmMain(args));
        }
    }
}
