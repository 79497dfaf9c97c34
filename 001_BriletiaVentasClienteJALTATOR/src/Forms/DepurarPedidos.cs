using System;
using System.Windows.Forms;
using Briletia.Ventas.Cliente.JALTATOR.Controladores;
using Briletia.Ventas.Cliente.JALTATOR.Helper;
using Briletia.Ventas.Cliente.JALTATOR.Utiles;

namespace Briletia.Ventas.Cliente.JALTATOR.Forms
{
    /// <summary>
    /// Borra pedidos locales: los finalizados históricos, todos los históricos o los que dieron
    /// error al enviar (PedidoControlador). Cierra con OK cuando se borró, para recargar la lista.
    /// </summary>
    public partial class DepurarPedidos : Form
    {
        private string Titulo = "Depurar pedidos";

        public DepurarPedidos()
        {
            InitializeComponent();
            lblTitulo.BackColor = Globales.ColorPaneles;
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("¿Confirma que desea eliminar los pedidos seleccionados? Esta operación no se puede deshacer.", Titulo, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    return;
                }

                Cursor = Cursors.WaitCursor;
                PedidoControlador controlador = new PedidoControlador(Globales.UsuarioLogueado);
                int borrados;
                if (rbFinalizados.Checked)
                {
                    borrados = controlador.BorrarPedidosHistoricoFinalizados();
                }
                else if (rbHistorico.Checked)
                {
                    borrados = controlador.BorrarPedidosHistorico();
                }
                else
                {
                    borrados = controlador.BorrarPedidosConErrorAlEnviar();
                }
                Cursor = Cursors.Default;

                MessageBox.Show("Se eliminaron " + borrados.ToString() + " pedidos.", Titulo, MessageBoxButtons.OK, MessageBoxIcon.Information);
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                MessageBox.Show("Error: " + Configuracion.GetExcepcionInfo(ex), Titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Log.LogError(Name + ".btnAceptar_Click()", ex);
            }
        }
    }
}
