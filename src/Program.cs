using System;
using System.Windows.Forms;
using EvacTunnel_2._0;

namespace EvacTunnel_2._0
    {
    using System;
    using System.Windows.Forms;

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
        Form7 savethis = new Form7();      
        savethis.ShowDialog();
        Application.Run(new Form1());
                  
                   }
              }
}
