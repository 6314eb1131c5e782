using System;
using System.Windows.Forms;

namespace EvacTunnel_2._0
{
    /// <summary>
    /// Ventana de presentación. Al cerrarla se abre la ventana principal.
    /// </summary>
    public partial class Form7 : Form
    {
        public Form7()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
