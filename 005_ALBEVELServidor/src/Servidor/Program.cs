using System;
using System.Windows.Forms;

namespace Servidor
{
    static class Program
    {
        /// <summary>
        /// Punto de entrada de la aplicacion: abre la ventana principal
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new frmPrincipal());
        }
    }
}
