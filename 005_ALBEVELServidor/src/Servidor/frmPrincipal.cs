using System;
using System.Windows.Forms;

namespace Servidor
{
    /// <summary>
    /// Ventana principal: abre las pantallas; cada una vuelve a habilitar su boton al cerrarse
    /// </summary>
    public partial class frmPrincipal : Form
    {
        public frmPrincipal()
        { InitializeComponent(); }

        private void btnParametrosGenerales_Click(object sender, EventArgs e)
        {
            btnParametrosGenerales.Enabled = false;
            new frmConfiguraciones().Show(this);
        }

        private void btnCargarZonas_Click(object sender, EventArgs e)
        {
            btnCargarZonas.Enabled = false;
            new frmZonasTrabajo().Show(this);
        }
    }
}
