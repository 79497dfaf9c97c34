using System;
using System.Diagnostics;
using System.Windows.Forms;
using Briletia.Ventas.Cliente.JALTATOR.Helper;
using Briletia.Ventas.Cliente.JALTATOR.Utiles;
using Briletia.Ventas.Cliente.JALTATOR.Views;
using Briletia.Ventas.DB.DataHelper;

namespace Briletia.Ventas.Cliente.JALTATOR.Controles
{
    /// <summary>
    /// Pantalla de inicio: cantidades del catálogo, aviso de pedidos sin enviar, banner, ofertas de
    /// la web, enlaces, novedades de la versión y, si hay, los objetivos de venta.
    /// </summary>
    public partial class MenuPrincipal : Base
    {
        public MenuPrincipal()
        {
            InitializeComponent();
        }

        private void MenuPrincipal_Load(object sender, EventArgs e)
        {
            try
            {
                this.lblSubtitulo.BackColor = Globales.ColorPaneles;
                this.lblSubtitulo.Text = "Bienvenido " + Globales.UsuarioLogueado.NombreCompleto;
                this.lblContadores.Text = string.Format("Productos activos: {0}    En oferta: {1}    Lanzamientos: {2}    Novedades: {3}",
                    Globales.ProductosActivos, Globales.ProductosEnOferta, Globales.ProductosLanzamientos, Globales.ProductosNuevos);
                this.lblPedidosError.Visible = PedidoHelper.HayPedidosConErroresEnvio();

                string banner = Banner.ObtenerRuta();
                if (banner != "")
                    this.picBanner.ImageLocation = banner;

                // The clients the user works with, one per company, preselected when ordering (SeleccionClientes).
                LinkLabel clientes = new LinkLabel();
                clientes.AutoSize = true;
                clientes.Text = "Clientes de trabajo";
                clientes.LinkClicked += new LinkLabelLinkClickedEventHandler(clientes_LinkClicked);
                this.flpEnlaces.Controls.Add(clientes);

                string[,] enlaces = { { "Facebook", Configuracion.GetURLFacebook() }, { "Twitter", Configuracion.GetURLTwitter() },
                    { "Melvabex", Configuracion.GetURLMelvabex() }, { "BBA", Configuracion.GetURLBBA() }, { "Ayuda", Configuracion.GetURLHelp() } };
                for (int i = 0; i < enlaces.GetLength(0); i++)
                {
                    if (enlaces[i, 1] == "")
                        continue;
                    LinkLabel enlace = new LinkLabel();
                    enlace.AutoSize = true;
                    enlace.Text = enlaces[i, 0];
                    enlace.Tag = enlaces[i, 1];
                    enlace.LinkClicked += new LinkLabelLinkClickedEventHandler(enlace_LinkClicked);
                    this.flpEnlaces.Controls.Add(enlace);
                }

                // The targets are asked once per session; the screen shows them only when there are any.
                Program.BriletiaJALTATORSesionView = Utils.ActionResultToView<BriletiaJALTATORView>(Program.BriletiaJALTATORSesionController.ObtenerObjetivosVenta(Program.BriletiaJALTATORSesionView));
                if (Program.BriletiaJALTATORSesionView.ObjetivosVenta != null && Program.BriletiaJALTATORSesionView.ObjetivosVenta.Count > 0)
                {
                    ObjetivosVentasV2 objetivos = new ObjetivosVentasV2();
                    objetivos.Dock = DockStyle.Bottom;
                    objetivos.Height = 260;
                    // Base sizes itself to its content, which under Mono leaves a docked screen with no height.
                    objetivos.AutoSize = false;
                    this.pnlCentro.Controls.Add(objetivos);
                }

                // Last: under Mono a second browser may fail to navigate.
                if (!string.IsNullOrEmpty(Program.BriletiaJALTATORSesionView.NewsUrl))
                    this.webNovedades.Navigate(Program.BriletiaJALTATORSesionView.NewsUrl);
            }
            catch (Exception ex)
            {
                Log.LogError(this.Name + ".MenuPrincipal_Load()", ex);
            }
        }

        private void ucBannerOfertas1_ProcesoConErorres(Exception ex)
        {
            // Without the offers page the banner column is hidden.
            this.ucBannerOfertas1.Visible = false;
        }

        private void enlace_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                Process.Start((string)((LinkLabel)sender).Tag);
            }
            catch (Exception ex)
            {
                Log.LogError(this.Name + ".enlace_LinkClicked()", ex);
            }
        }

        private void clientes_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            using (Forms.SeleccionClientes seleccion = new Forms.SeleccionClientes())
                seleccion.ShowDialog();
        }

        private void picBanner_Click(object sender, EventArgs e)
        {
            try
            {
                string link = Banner.ObtenerLinkBanner();
                if (link != "")
                    Process.Start(link);
            }
            catch (Exception ex)
            {
                Log.LogError(this.Name + ".picBanner_Click()", ex);
            }
        }
    }
}
