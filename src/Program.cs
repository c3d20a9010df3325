using System;
using System.Windows.Forms;

namespace PontoAtividadeReportDotNet
{
    static class Program
    {
        /// <summary> 
        /// Ponto de entrada principal para o aplicativo.
        /// </summary> 
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // Must run before any window is created, otherwise it throws.
            Application.SetCompatibleTextRenderingDefault(false);
            // The selection form is the main window; closing it ends the program.
            Application.Run(new RelatorioPontoForm());
        }
    }
}
