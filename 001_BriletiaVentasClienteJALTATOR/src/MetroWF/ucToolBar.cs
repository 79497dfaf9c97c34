/*
 * Builds a toolbar of clickable pictures plus a "Más" pop-up menu and turns each click into a
 * single OnMenuClickEvent carrying the Main.INTERFAZ screen the host should show. The constructor
 * first builds the designer controls and hides the Rendiciones entry for users who are not
 * sellers. It then runs UICustomizer on the control and, separately, on the menu, and finally
 * swaps in toolbar-size images from Helper.Imagenes. The host sets Titulo for the heading label
 * and subscribes to the event; with no subscriber, the only click that does anything is the one
 * that opens the menu.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Briletia.Ventas.Cliente.JALTATOR.MetroWF
{
    public partial class ucToolBar : UserControl
    {
        /// <summary>
        /// InitializeComponent must run first, because every control touched below is null until it
        /// has created them.
        /// </summary>
        public ucToolBar()
        {
            this.InitializeComponent();
            // The logged-in user is read once, at construction; a later change of user does not
            // re-show or hide the entry.
            if (!Helper.Globales.UsuarioLogueado.Vendedor)
            {
                mnuRendiciones.Visible = false;
            }
            Briletia.Ventas.Cliente.JALTATOR.Helper.UICustomizer customizer = new Helper.UICustomizer(this.Name);
            customizer.Customize(this);
            // contextMenu is never added to Controls, so it gets its own Customize call.
            customizer.Customize(this.contextMenu);
            // These assignments replace the images set in InitializeComponent, including
            // picCatalogo's image loaded from resources.
            picActualizarCatalogo.Image = Helper.Imagenes.ObtenerImgActualizar(Helper.Imagenes.Tamaño.Toolbar);
            mnuDescarga.Image = Helper.Imagenes.ObtenerImgDescarga(Helper.Imagenes.Tamaño.Toolbar);
            picCarrito.Image = Helper.Imagenes.ObtenerImgCarrito(Helper.Imagenes.Tamaño.Toolbar);
            picCatalogo.Image = Helper.Imagenes.ObtenerImgCatalogo(Helper.Imagenes.Tamaño.Toolbar);
            mnuContacto.Image = Helper.Imagenes.ObtenerImgContacto(Helper.Imagenes.Tamaño.Toolbar);
            picCuentaCorriente.Image = Helper.Imagenes.ObtenerImgCuentaCorriente(Helper.Imagenes.Tamaño.Toolbar);
            picMiCuenta.Image = Helper.Imagenes.ObtenerImgMiCuenta(Helper.Imagenes.Tamaño.Toolbar);
            picOrdenesPago.Image = Helper.Imagenes.ObtenerImgOrdenesDePago(Helper.Imagenes.Tamaño.Toolbar);
            picPedidos.Image = Helper.Imagenes.ObtenerImgPedidos(Helper.Imagenes.Tamaño.Toolbar);
            picNovedades.Image = Helper.Imagenes.ObtenerImgIncorporaciones(Helper.Imagenes.Tamaño.Toolbar);
            picOfertas.Image = Helper.Imagenes.ObtenerImgOfertas(Helper.Imagenes.Tamaño.Toolbar);
            mnuRendiciones.Image = Helper.Imagenes.ObtenerImgRendiciones(Helper.Imagenes.Tamaño.Toolbar);
        }

        /// <summary>
        /// Reads and writes the label text; the label is AutoSize, so its width follows the text.
        /// </summary>
        public string Titulo
        {
            get { return this.lblTitulo.Text; }
            set { this.lblTitulo.Text = value; }
        }

        /// <summary>
        /// The third argument tells the subscriber which screen was requested; the sender is the
        /// clicked picture or menu item.
        /// </summary>
        public delegate void OnMenuClickEventHandler(object sender, EventArgs e, Main.INTERFAZ interfaz);
        public event OnMenuClickEventHandler OnMenuClickEvent;

        private void picInicio_Click(object sender, EventArgs e)
        {
            // The event is null while nobody has subscribed, and the click is then ignored.
            if (OnMenuClickEvent != null)
            {
                OnMenuClickEvent(sender, e, Main.INTERFAZ.MENU);
            }
        }

        private void picCatalogo_Click(object sender, EventArgs e)
        {
            if (OnMenuClickEvent != null)
            {
                OnMenuClickEvent(sender, e, Main.INTERFAZ.PRODUCTOS);
            }
        }

        private void picPedidos_Click(object sender, EventArgs e)
        {
            if (OnMenuClickEvent != null)
            {
                OnMenuClickEvent(sender, e, Main.INTERFAZ.PEDIDOS);
            }
        }


        private void picCarrito_Click(object sender, EventArgs e)
        {
            if (OnMenuClickEvent != null)
            {
                OnMenuClickEvent(sender, e, Main.INTERFAZ.CARRITO);
            }
        }

        private void picMiCuenta_Click(object sender, EventArgs e)
        {
            if (OnMenuClickEvent != null)
            {
                OnMenuClickEvent(sender, e, Main.INTERFAZ.MI_CUENTA);
            }
        }

        private void picActualizarCatalogo_Click(object sender, EventArgs e)
        {
            if (OnMenuClickEvent != null)
            {
                OnMenuClickEvent(sender, e, Main.INTERFAZ.ACTUALIZACION);
            }
        }

        private void picContacto_Click(object sender, EventArgs e)
        {
            if (OnMenuClickEvent != null)
            {
                OnMenuClickEvent(sender, e, Main.INTERFAZ.CONTACTO);
            }
        }

        private void picOfertas_Click(object sender, EventArgs e)
        {
            if (OnMenuClickEvent != null)
            {
                OnMenuClickEvent(sender, e, Main.INTERFAZ.OFERTAS);
            }
        }

        /// <summary>
        /// Wired to picNovedades ("Nuevas Incorporaciones") and raises LANZAMIENTOS, while
        /// picOfertas raises OFERTAS.
        /// </summary>
        private void picLanzamientos_Click(object sender, EventArgs e)
        {
            if (OnMenuClickEvent != null)
            {
                OnMenuClickEvent(sender, e, Main.INTERFAZ.LANZAMIENTOS);
            }
        }

        private void picCuentaCorriente_Click(object sender, EventArgs e)
        {
            if (OnMenuClickEvent != null)
            {
                OnMenuClickEvent(sender, e, Main.INTERFAZ.CUENTA_CORRIENTE);
            }
        }

        private void picMas_Click(object sender, EventArgs e)
        {
            // Cursor.Position is in screen coordinates, which is what Show(Point) expects, so the
            // menu opens at the pointer.
            contextMenu.Show(System.Windows.Forms.Cursor.Position);
        }

        /// <summary>
        /// Handles the mnuDescarga entry ("Catálogos digitales").
        /// </summary>
        private void catalogosDigitalesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (OnMenuClickEvent != null)
            {
                OnMenuClickEvent(sender, e, Main.INTERFAZ.BAJAR_CATALOGOS);
            }
        }

        private void contactoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (OnMenuClickEvent != null)
            {
                OnMenuClickEvent(sender, e, Main.INTERFAZ.CONTACTO);
            }
        }

        /// <summary>
        /// Only reachable for sellers, since the entry is hidden otherwise.
        /// </summary>
        private void rendicionesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (OnMenuClickEvent != null)
            {
                OnMenuClickEvent(sender, e, Main.INTERFAZ.RENDICIONES);
            }
        }

        /// <summary>
        /// Handles the picOrdenesPago picture ("Órdenes de Pago").
        /// </summary>
        private void picOrdenesPago_Click(object sender, EventArgs e)
        {
            if (OnMenuClickEvent != null)
            {
                OnMenuClickEvent(sender, e, Main.INTERFAZ.ORDENES_PAGO);
            }
        }
    }
}
