using System;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using Briletia.Ventas.Cliente.JALTATOR.Controladores;
using Briletia.Ventas.Cliente.JALTATOR.Helper;
using Briletia.Ventas.Cliente.JALTATOR.Utiles;

namespace Briletia.Ventas.Cliente.JALTATOR.Forms
{
    /// <summary>
    /// Inicia la sesión en el servidor con el email registrado y la clave del servicio. El token que
    /// devuelve el servicio queda en la sesión (info.xml); cierra con OK solo cuando lo obtuvo.
    /// </summary>
    public partial class LoginServidor : Form
    {
        public LoginServidor()
        {
            InitializeComponent();
            lblTitulo.BackColor = Globales.ColorPaneles;
            txtEmail.Text = Program.BriletiaJALTATORSesionView.Usuario.Email;
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(txtClave.Text))
                {
                    MessageBox.Show("Debe ingresar su clave", "Identificación de usuario", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtClave.Focus();
                    return;
                }

                Cursor = Cursors.WaitCursor;
                Ventas.Ventas briletia = new Ventas.Ventas() { Proxy = BriletiaJALTATORControlador.ObtenerProxy(Program.BriletiaJALTATORSesionView) };
                string token = briletia.Login(Program.BriletiaJALTATORSesionView.Usuario.Email, txtClave.Text, Globales.NombreEquipo);
                Cursor = Cursors.Default;

                if (string.IsNullOrEmpty(token))
                {
                    MessageBox.Show("No se pudo iniciar la sesión.", "Identificación de usuario", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtClave.SelectAll();
                    txtClave.Focus();
                    return;
                }

                // Saving the session rewrites info.xml and also sets Globales.UsuarioLogueado.
                Program.BriletiaJALTATORSesionView.Usuario.Token = token;
                Program.BriletiaJALTATORSesionController.ActualizarSesion(Program.BriletiaJALTATORSesionView);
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
