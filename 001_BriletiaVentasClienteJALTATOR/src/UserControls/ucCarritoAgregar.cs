/*
 * Lets the user choose a client and a quantity for one article, then adds that article to the
 * shopping cart. The host must call CargarArticulo first. It fills the client list for the
 * article's company, sets the quantity step to the units per bundle, preselects the client last
 * used for that company and shows the prices. Prices refresh when the client changes, except while
 * the list is being filled, and also on quantity changes when EsOferta is true. Accept validates
 * the input, stores the item and raises btnAceptaClick; cancel hides the control and raises
 * btnCancelaClick.
 */
using Briletia.Ventas.Cliente.JALTATOR.Controladores;
using Briletia.Ventas.Cliente.JALTATOR.Controles;
using Briletia.Ventas.Cliente.JALTATOR.EF;
using Briletia.Ventas.Cliente.JALTATOR.Helper;
using Briletia.Ventas.Cliente.JALTATOR.Utiles;
using Briletia.Ventas.Cliente.JALTATOR.Ventas;
using Briletia.Ventas.Cliente.JALTATOR.Views;
using Briletia.Ventas.DB.DataHelper;
using Briletia.Ventas.Interfaces;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Briletia.Ventas.Cliente.JALTATOR.UserControls
{
    public partial class ucCarritoAgregar : Base
    {
        /// <summary>
        /// Last availability answer for the loaded article. CargarArticulo and a successful add
        /// both set it back to null, so its ID goes only with the next cart item added under the
        /// current load.
        /// </summary>
        private ConsultaDisponibilidad oConsultaDisponibilidad;

        public Briletia.Ventas.Cliente.JALTATOR.EF.Articulo oArticulo { get; set; }
        public int Cantidad { get; set; }
        public bool EsOferta { get; set; }

        /// <summary>
        /// A Cantidad of 0 makes CargarArticulo start the quantity at one bundle.
        /// </summary>
        public ucCarritoAgregar()
        {
            EsOferta = false;
            Cantidad = 0;
            InitializeComponent();
        }

        /// <summary>
        /// Units per bundle of the loaded article, or -1 before any load. It serves as the quantity
        /// step, the minimum and the divisor in the accept check.
        /// </summary>
        int unixbultoSeleccionada = -1;
        /// <summary>
        /// Clears the availability display before anything else. oArticulo.EmpresaID must have a
        /// value, or the exception lands in the catch below. When the company has no clients, the
        /// method returns after the message and leaves the quantity and prices from the previous
        /// article on screen.
        /// </summary>
        public void CargarArticulo(Briletia.Ventas.Cliente.JALTATOR.EF.Articulo articulo)
        {
            try
            {
                btnConsultarDisponibilidad.Enabled = true;
                lblDisponibilidad.Text = "";
                lblOfertaMinima.Text = "";
                lblOfertaMinimaLabel.Visible = false;
                oConsultaDisponibilidad = null;
                oArticulo = articulo;

                int empresaArticuloID = oArticulo.EmpresaID.Value;
                bool blnTieneClientes = CargarClientes(empresaArticuloID);

                if (!blnTieneClientes)
                {
                    MessageBox.Show("No posee un cliente para pedir el artículo seleccionado.", "Pedir Artículo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // The handler is detached so that setting Increment, Minimum and Value below does
                // not fetch prices several times. It is attached again only for offers, so
                // non-offer articles never refresh prices when the quantity changes.
                this.numCantidad.ValueChanged -= new System.EventHandler(this.numCantidad_ValueChanged);
                // An article with no bundle size steps by 1. Example: UnidadxBulto 6 gives step 6,
                // minimum 6 and a starting value of 6. A positive Cantidad must lie between that
                // minimum and the designer maximum of 100000, since NumericUpDown rejects values
                // outside its range.
                unixbultoSeleccionada = oArticulo.UnidadxBulto.GetValueOrDefault(1);
                numCantidad.Increment = unixbultoSeleccionada;
                numCantidad.Minimum = unixbultoSeleccionada;

                if (Cantidad <= 0)
                    numCantidad.Value = unixbultoSeleccionada;
                else
                    numCantidad.Value = Cantidad;

                // The article ID rides on the Tag, and AgregarPedidoItemSeleccionado reads it back
                // as the article to add.
                numCantidad.Tag = oArticulo.ArticuloID;
                numCantidad.Focus();
                // Selects the whole number so that typing replaces it.
                numCantidad.Select(0, numCantidad.Value.ToString().Length);

                // Globales.ClientesPedidos keeps one client per company, written by
                // AgregarPedidoItemSeleccionado. Its entry preselects the client used last time
                // for this company.
                if (Globales.ClientesPedidos != null)
                {
                    EF.Cliente cli = Globales.ClientesPedidos.Where(c => c.EmpresaID == empresaArticuloID).FirstOrDefault();
                    if (cli != null)
                        ucClientes1.SeleccionarCliente(cli.ClienteID);
                }

                // Called after the client is selected, so the first prices shown already match
                // that client.
                MostrarPreciosEnPanel();

                if (EsOferta)
                    numCantidad.ValueChanged += new System.EventHandler(this.numCantidad_ValueChanged);
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("Error: " + Utiles.Configuracion.GetExcepcionInfo(ex), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Briletia.Ventas.Cliente.JALTATOR.Utiles.Log.LogError(this.Name + ".CargarArticulo(Articulo oArticulo)", ex);
            }
        }

        /// <summary>
        /// Enter and Escape act the same as the accept and cancel buttons.
        /// </summary>
        private void numCantidad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                btnAceptaCantidad_Click(sender, e);
            if (e.KeyCode == Keys.Escape)
                btnCancelaCantidad_Click(sender, e);
        }

        /// <summary>
        /// Raised after an accept whose dialog result was Yes or No, so the host can close or move
        /// on.
        /// </summary>
        public delegate void EventHandlerAcepta(object sender, EventArgs e);
        public event EventHandlerAcepta btnAceptaClick;

        /// <summary>
        /// Raised after the control has hidden itself on cancel.
        /// </summary>
        public delegate void EventHandlerCancela(object sender, EventArgs e);
        public event EventHandlerCancela btnCancelaClick;

        /// <summary>
        /// True while FillClientes runs, so selection changes during the fill skip the price
        /// lookup.
        /// </summary>
        private bool CargandoClientes = false;
        private void ucClientes_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (CargandoClientes)
                return;

            MostrarPreciosEnPanel();
        }

        public void btnAceptaCantidad_Click(object sender, EventArgs e)
        {
            try
            {
                // A null or non-positive client ID means no client is selected.
                if(!ucClientes1.SelectedValue.HasValue || ucClientes1.SelectedValue.Value <= 0)
                {
                    MessageBox.Show("Debe seleccionar el Cliente.", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    ucClientes1.Focus();
                    return;
                }

                // The quantity must be a positive multiple of the bundle size. Yes or No from the
                // add raises btnAceptaClick; Cancel, or Ignore after an error, keeps focus on the
                // quantity.
                if (numCantidad.Value > 0 && numCantidad.Value % (decimal)unixbultoSeleccionada == 0)
                {
                    this.Cursor = Cursors.WaitCursor;
                    DialogResult res = AgregarPedidoItemSeleccionado();
                    this.Cursor = Cursors.Default;

                    if(res == System.Windows.Forms.DialogResult.Yes || res == System.Windows.Forms.DialogResult.No)
                    {
                        if (btnAceptaClick != null)
                            btnAceptaClick(sender, e);
                    }
                    else
                        this.numCantidad.Focus();
                }
                else
                {
                    MessageBox.Show("La cantidad indicada no concuerda con las unidades por bulto permitidas. Se ajustará automáticamente.", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    // Rounds up to the next multiple without adding anything. Example: bundle 6
                    // and value 10 give 10 + 6 − 4 = 12. The user has to press accept again.
                    numCantidad.Value = numCantidad.Value + (decimal)unixbultoSeleccionada - (numCantidad.Value % (decimal)unixbultoSeleccionada);
                }

            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("Error: " + Utiles.Configuracion.GetExcepcionInfo(ex), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Briletia.Ventas.Cliente.JALTATOR.Utiles.Log.LogError(this.Name + ".btnAceptaCantidad_Click()", ex);
            }
        }

        public void btnCancelaCantidad_Click(object sender, EventArgs e)
        {
            try
            {
                // Hides before notifying, so a host handler that shows the control again wins.
                this.Visible = false;

                if (btnCancelaClick != null)
                    btnCancelaClick(sender, e);

            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("Error: " + Utiles.Configuracion.GetExcepcionInfo(ex), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Briletia.Ventas.Cliente.JALTATOR.Utiles.Log.LogError(this.Name + ".btnCancelaCantidad_Click()", ex);

            }
        }

        /// <summary>
        /// Uses the client-specific query when a client is selected and the article-only query
        /// otherwise. Both pass the current quantity.
        /// </summary>
        public void btnConsultarDisponibilidad_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                Briletia.Ventas.Cliente.JALTATOR.Ventas.Ventas ws = new JALTATOR.Ventas.Ventas();
                ws.Proxy = BriletiaJALTATORControlador.ObtenerProxy(Program.BriletiaJALTATORSesionView);
                byte[] dataRes=null;

                if(ucClientes1.SelectedValue.HasValue && ucClientes1.SelectedValue.Value>0)
                    dataRes =  ws.ConsultarDisponibilidadPorArticuloCliente(Program.BriletiaJALTATORSesionView.Usuario.Token, oArticulo.ArticuloID, (int)numCantidad.Value, ucClientes1.SelectedValue.Value, Globales.NombreEquipo);
                else
                    dataRes =ws.ConsultarDisponibilidadPorArticulo(Program.BriletiaJALTATORSesionView.Usuario.Token, oArticulo.ArticuloID, (int)numCantidad.Value, Globales.NombreEquipo);

                if(dataRes!=null)
                {
                    // The response arrives compressed. It is decompressed first and then
                    // deserialized into ConsultaDisponibilidad.
                    dataRes = Utiles.Compression.DeCompress(dataRes);
                    oConsultaDisponibilidad = Briletia.Ventas.Cliente.JALTATOR.Utiles.Compression.DeSerealize<ConsultaDisponibilidad>(dataRes);
                    lblDisponibilidad.Text = "Rta.: " + oConsultaDisponibilidad.Resultado;
                    lblDisponibilidad.ForeColor = Globales.DisponibilidadColorFuente(oConsultaDisponibilidad.Resultado);
                    // After a successful answer the button stays off until the next
                    // CargarArticulo. A null answer leaves it on for a retry.
                    btnConsultarDisponibilidad.Enabled = false;
                    this.Cursor = Cursors.Default;
                }
                else
                {
                    lblDisponibilidad.Text = "No se pudo consultar la disponibilidad.";
                    this.Cursor = Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("Error: " + Utiles.Configuracion.GetExcepcionInfo(ex), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Briletia.Ventas.Cliente.JALTATOR.Utiles.Log.LogError(this.Name + ".btnConsultarDisponibilidad_Click()", ex);
            }
        }


        /// <summary>
        /// Asks ArticuloControlador for prices using the article, the selected client (which may be
        /// null) and the current quantity. The hidden lblEstiloNormal and lblEstiloTachado labels
        /// serve only as font templates.
        /// </summary>
        private void MostrarPreciosEnPanel()
        {
            ArticuloPrecioView oView = new ArticuloControlador().ObtenerPrecios(oArticulo.ArticuloID, ucClientes1.SelectedValue, Convert.ToInt32(numCantidad.Value));

            lblPrecListaValorOferta.Visible = false;

            lblPrecListaValor.Text = String.Format("{0:N2}", oView.PrecioLista);
            lblPrecCompraValor.Text = String.Format("{0:N2}", oView.PrecioCompra);

            lblPrecCompraValorOferta.Text = String.Format("{0:N2}", oView.PrecioOfertaCompra);

            // An offer counts only when its price is positive and below list price. Example: list
            // 100 and offer 80 strike through the purchase price and show the offer purchase
            // price. An offer of 0 or 100 restores the normal fonts.
            if(oView.PrecioOferta < oView.PrecioLista && oView.PrecioOferta > 0)
            {
                lblPrecCompraValor.Font = lblEstiloTachado.Font;
                lblPrecCompraValorOferta.Visible = true;
            }
            else
            {
                lblPrecListaValor.Font = lblEstiloNormal.Font;
                lblPrecCompraValor.Font = lblEstiloNormal.Font;
                lblPrecCompraValorOferta.Visible = false;
            }

            // The minimum-purchase caption is shown only for a positive minimum.
            if(oView.CompraMinimiaOferta != null && oView.CompraMinimiaOferta > 0)
            {
                lblOfertaMinima.Text = oView.CompraMinimiaOferta.Value.ToString();
                lblOfertaMinimaLabel.Visible = true;
            }
            else
                lblOfertaMinimaLabel.Visible = false;

            if (oView.PorcentajeDescuentoOferta != null && oView.PorcentajeDescuentoOferta > 0)
            {
                lblOfertaDto.Text = "Oferta: " + String.Format("{0:N2}", oView.PorcentajeDescuentoOferta) + " % dto.";
            }
            else
                lblOfertaDto.Text = "";
        }

        /// <summary>
        /// Returns what FillClientes reports. On an exception it shows the error and returns false,
        /// so CargarArticulo then also shows its no-client message.
        /// </summary>
        private bool CargarClientes(int EmpresaID)
        {
            try
            {
                // Set before the fill and cleared on both the normal and the error path.
                CargandoClientes = true;
                this.Cursor = Cursors.WaitCursor;
                bool res = ucClientes1.FillClientes(EmpresaID);
                this.Cursor = Cursors.Default;
                CargandoClientes = false;
                return res;
            }
            catch (Exception ex)
            {
                CargandoClientes = false;
                this.Cursor = Cursors.Default;
                MessageBox.Show("Error: " + Utiles.Configuracion.GetExcepcionInfo(ex), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Briletia.Ventas.Cliente.JALTATOR.Utiles.Log.LogError(this.Name + ".CargarClientes()", ex);
                return false;
            }
        }

        /// <summary>
        /// Returns Yes when the item was added, either as new or after the user confirmed. It
        /// returns No or Cancel when the user declined adding to an existing cart line, and Ignore
        /// after an error.
        /// </summary>
        private DialogResult AgregarPedidoItemSeleccionado()
        {
            DialogResult result = DialogResult.Yes;
            try
            {
                int cantidad = Convert.ToInt32(numCantidad.Value);

                result = DialogResult.Yes;

                // Looks up an existing cart line for this user, client and article.
                CarroCompra carroEncontrado = PedidoHelper.GetCarroCompra(Globales.UsuarioLogueado.Id.Value, ucClientes1.SelectedValue.Value, Convert.ToInt32(numCantidad.Tag), cantidad);

                int? idConsultaDisponibilidad = null;
                if (oConsultaDisponibilidad != null)
                    idConsultaDisponibilidad = oConsultaDisponibilidad.ConsultaDisponibilidadID;

                if (carroEncontrado != null)
                {
                    // The message shows the resulting total. Example: 12 units already in the cart
                    // plus 6 more gives 18.
                    result = MessageBox.Show("El Artículo ya está en el Carrito con " + carroEncontrado.Cantidad + " unidades. ¿Desea agregarlo de todas maneras? (quedará con " + Convert.ToString(cantidad + carroEncontrado.Cantidad.GetValueOrDefault()) + " unidades en el carrito)", "Atención", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information);

                    if (result == DialogResult.Yes)
                        PedidoHelper.AgregarAlCarro(Globales.UsuarioLogueado.Id.Value, ucClientes1.SelectedValue.Value, Convert.ToInt32(numCantidad.Tag), Convert.ToInt32(numCantidad.Value), idConsultaDisponibilidad);
                    else
                        return result;
                }
                else
                    PedidoHelper.AgregarAlCarro(Globales.UsuarioLogueado.Id.Value, ucClientes1.SelectedValue.Value, Convert.ToInt32(numCantidad.Tag), Convert.ToInt32(numCantidad.Value), idConsultaDisponibilidad);

                // Clears the availability answer so its ID is not attached to the next item. It
                // also swaps the remembered client for this company so the next load preselects
                // it.
                oConsultaDisponibilidad = null;
                EF.Cliente cli = ClienteHelper.GetByID(ucClientes1.SelectedValue.Value);

                if (Globales.ClientesPedidos != null)
                    Globales.ClientesPedidos.RemoveAll(c => c.EmpresaID == cli.EmpresaID);

                Globales.AgregarClientePedidos(cli);
                
                ActualizarInfoCarrito();
            }
            catch (Exception ex)
            {
                // Ignore tells the accept handler to keep the control open.
                MessageBox.Show(ex.Message);
                Briletia.Ventas.Cliente.JALTATOR.Utiles.Log.LogError(this.Name + ".AgregarPedidoItemSeleccionado()", ex);
                return DialogResult.Ignore;
            }

            return result;
        }

        /// <summary>
        /// Attached only for offers. The quantity is passed to ObtenerPrecios, so offer prices are
        /// fetched again for each new value.
        /// </summary>
        private void numCantidad_ValueChanged(object sender, EventArgs e)
        {
            MostrarPreciosEnPanel();
        }
    }
}
