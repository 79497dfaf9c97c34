using System.Windows.Forms;

namespace Briletia.Ventas.Cliente.JALTATOR.Forms
{
    /// <summary>
    /// Pantalla de presentación que Helper.Splash muestra durante el arranque, con el paso en curso.
    /// </summary>
    public partial class Inicio : Form
    {
        public Inicio()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The splash is shown before Application.Run, when no message loop paints it, so the
        /// setter repaints the form itself.
        /// </summary>
        public string Info
        {
            set
            {
                this.lblInfo.Text = value;
                this.Refresh();
                Application.DoEvents();
            }
        }
    }
}
