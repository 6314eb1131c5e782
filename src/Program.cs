using System;
using System.Windows.Forms;

namespace EvacTunnel_2._0
    {
static class Program
    {        /// <summary>
          /// Punto de entrada principal para la aplicación.
         /// </summary>

        [STAThread]
        static void Main()
    {
        Application.EnableVisualStyles();
        Application.SetCompatibleTextRenderingDefault(false);
        // The start window is modal and must close before the main window starts its message loop.
        new Form7().ShowDialog();
        Application.Run(new Form1());
                  
                   }
              }
}
