/*
 * Hosts the sales screens in one window: a toolbar across the top and a content panel below it.
 * The constructor subscribes to toolbar clicks, shows a status while the catalogue is still
 * loading, fills the cart label and opens the menu screen. Each toolbar click goes through
 * Mostrar, which builds the chosen screen, swaps it into pnlContenido and sets the toolbar title.
 * Other code refreshes the cart label through the static ActualizarInfoCarrito, which reaches the
 * window through mainActual.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Briletia.Ventas.Cliente.JALTATOR.Helper;
using Briletia.Ventas.Cliente.JALTATOR.Utiles;
using Briletia.Ventas.DB.DataHelper;

namespace Briletia.Ventas.Cliente.JALTATOR.MetroWF
{
    /// <summary>
    /// Ventana principal: la barra de herramientas arriba y, debajo, la pantalla elegida en ella.
    /// </summary>
    public partial class Main : Form
    {
        /// <summary>
        /// The toolbar event passes one of these values to Mostrar. PRODUCTOS, OFERTAS and
        /// LANZAMIENTOS all open the Articulos screen, which receives the value.
        /// </summary>
        public enum INTERFAZ { MENU, PRODUCTOS, PEDIDOS, CARRITO, MI_CUENTA, ACTUALIZACION, CONTACTO, OFERTAS, LANZAMIENTOS, CUENTA_CORRIENTE, BAJAR_CATALOGOS, RENDICIONES, ORDENES_PAGO }

        /// <summary>
        /// The open main window, for the static ActualizarInfoCarrito that the screens call.
        /// </summary>
        private static Main mainActual;
        /// <summary>
        /// Holds the screen now shown in pnlContenido. It is null until the first Mostrar call.
        /// </summary>
        private Controles.Base pantalla;

        public Main()
        {
            InitializeComponent();
            // This must be set before ActualizarInfoCarrito runs below, or the cart label would
            // stay unset. The most recently constructed Main replaces any earlier one.
            mainActual = this;
            this.ucToolBar1.OnMenuClickEvent += new ucToolBar.OnMenuClickEventHandler(ucToolBar1_OnMenuClickEvent);

            // The catalogue load started by Program may still be running.
            if (DataHelper.estaCargandoCatalogo)
            {
                lblEstado.Text = "Cargando catálogo...";
                DataHelper.AddSuscriberToFinishLoad(new RunWorkerCompletedEventHandler(CatalogoCargado));
            }
            ActualizarInfoCarrito();
            Mostrar(INTERFAZ.MENU);
        }

        public static void ActualizarInfoCarrito()
        {
            // If no Main has been built yet, the call does nothing.
            if (mainActual != null)
                mainActual.lblCarrito.Text = "Carrito: " + PedidoHelper.ItemsEnElCarro(null) + " artículo(s)";
        }

        private void CatalogoCargado(object sender, RunWorkerCompletedEventArgs e)
        {
            lblEstado.Text = "";
        }

        private void ucToolBar1_OnMenuClickEvent(object sender, EventArgs e, INTERFAZ interfaz)
        {
            Mostrar(interfaz);
        }

        /// <summary>
        /// The screens are made on demand, since several call the services when they are built or
        /// loaded; the previous one is disposed.
        /// </summary>
        private void Mostrar(INTERFAZ interfaz)
        {
            try
            {
                // The local password of the current account is asked before leaving the screen.
                if (interfaz == INTERFAZ.CUENTA_CORRIENTE && !SystemParametersHelper.LoguearUsuarioCuentaCorriente())
                    return;

                this.Cursor = Cursors.WaitCursor;
                // The new screen is fully built before the old one is touched. If its constructor
                // throws, the previous screen stays in place.
                Controles.Base nueva = null;
                string titulo = "";
                // A value with no case here leaves nueva null. The Dock assignment then throws,
                // and the catch below reports it.
                switch (interfaz)
                {
                    case INTERFAZ.MENU: nueva = new Controles.MenuPrincipal(); titulo = "Inicio"; break;
                    case INTERFAZ.PRODUCTOS: nueva = new Controles.Articulos(interfaz); titulo = "Productos"; break;
                    case INTERFAZ.OFERTAS: nueva = new Controles.Articulos(interfaz); titulo = "Ofertas"; break;
                    case INTERFAZ.LANZAMIENTOS: nueva = new Controles.Articulos(interfaz); titulo = "Lanzamientos"; break;
                    case INTERFAZ.PEDIDOS: nueva = new Controles.Pedidos(); titulo = "Pedidos"; break;
                    case INTERFAZ.CARRITO: nueva = new Controles.Carrito(); titulo = "Carrito"; break;
                    case INTERFAZ.MI_CUENTA: nueva = new Controles.MiCuenta(); titulo = "Mi Cuenta"; break;
                    case INTERFAZ.ACTUALIZACION: nueva = new Controles.Actualizar2(); titulo = "Actualización"; break;
                    case INTERFAZ.CONTACTO: nueva = new Controles.SocialV2(); titulo = "Contacto"; break;
                    case INTERFAZ.CUENTA_CORRIENTE: nueva = new Controles.CuentaCorriente(); titulo = "Cuenta Corriente"; break;
                    case INTERFAZ.BAJAR_CATALOGOS: nueva = new Controles.Catalogos(); titulo = "Catálogos digitales"; break;
                    case INTERFAZ.RENDICIONES: nueva = new Controles.Rendicion(); titulo = "Rendiciones"; break;
                    case INTERFAZ.ORDENES_PAGO: nueva = new Controles.OrdenesPago(); titulo = "Órdenes de Pago"; break;
                }

                if (pantalla != null)
                {
                    pnlContenido.Controls.Remove(pantalla);
                    // Removing the old screen is not enough; it is also disposed, so each switch
                    // frees the control it replaces.
                    pantalla.Dispose();
                }
                pantalla = nueva;
                pantalla.Dock = DockStyle.Fill;
                pnlContenido.Controls.Add(pantalla);
                ucToolBar1.Titulo = titulo;
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                // An exception skips the cursor reset in the try block, so it is repeated here.
                this.Cursor = Cursors.Default;
                Log.LogError(this.Name + ".Mostrar()", ex);
                MessageBox.Show("Error: " + Configuracion.GetExcepcionInfo(ex), "Briletia Ventas", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
