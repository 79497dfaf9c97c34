using System;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using Briletia.Ventas.Cliente.JALTATOR.Controladores;
using Briletia.Ventas.Cliente.JALTATOR.Helper;
using Briletia.Ventas.Cliente.JALTATOR.Utiles;

namespace Briletia.Ventas.Cliente.JALTATOR.Forms
{
    /// <summary>
    /// Pide al servicio que envíe la clave al email indicado (por defecto el registrado). Si el
    /// servicio acepta un email distinto, ese pasa a ser el email de la sesión.
    /// </summary>
    public partial class LoginObtenerClave : Form
    {
        public LoginObtenerClave()
        {
            InitializeComponent();
            lblTitulo.BackColor = Globales.ColorPaneles;
            txtEmail.Text = Program.BriletiaJALTATORSesionView.Usuario.Email;
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            try
            {
                string emailNuevo = txtEmail.Text.Trim();
                if (string.IsNullOrEmpty(emailNuevo))
                {
                    MessageBox.Show("Debe ingresar su email", "Obtener clave", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtEmail.Focus();
                    return;
                }

                Cursor = Cursors.WaitCursor;
                Ventas.Ventas briletia = new Ventas.Ventas() { Proxy = BriletiaJALTATORControlador.ObtenerProxy(Program.BriletiaJALTATORSesionView) };
                bool enviada = briletia.ObtenerClave((int)Program.BriletiaJALTATORSesionView.Usuario.Id, Program.BriletiaJALTATORSesionView.Usuario.Email, emailNuevo, Globales.NombreEquipo);
                Cursor = Cursors.Default;

                if (!enviada)
                {
                    MessageBox.Show("No se pudo obtener la clave.", "Obtener clave", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                if (emailNuevo != Program.BriletiaJALTATORSesionView.Usuario.Email)
                {
                    Program.BriletiaJALTATORSesionView.Usuario.Email = emailNuevo;
                    Program.BriletiaJALTATORSesionController.ActualizarSesion(Program.BriletiaJALTATORSesionView);
                }

                MessageBox.Show("Le enviamos la clave a " + emailNuevo + ".", "Obtener clave", MessageBoxButtons.OK, MessageBoxIcon.Information);
                DialogResult = DialogResult.OK;
            }
            catch (SoapException Sx)
            {
                Cursor = Cursors.Default;
                Log.LogError(Name + ".btnAceptar_Click", Sx);
                MessageBox.Show(Configuracion.GetExcepcionInfo(Sx), "Briletia Ventas", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                Log.LogError(Name + ".btnAceptar_Click", ex);
                MessageBox.Show("Se produjo un error al intentar ejecutar el servicio.", "Briletia Ventas", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
