/*
 * Shows the shopping cart of the client picked in ucClientes1 in a grid, and lets the user add
 * articles by company and code, edit quantities in place, remove items, print the cart and confirm
 * it as an order. Most changes go straight to PedidoHelper and are followed by CargarPedidos,
 * which rebinds the grid to a fresh list from PedidoHelper.Carrito. CargarPedidos also starts an
 * asynchronous availability query and ends in CalcularTotales. Adding an article takes two steps:
 * leaving the company combo or the code box runs MostrarDescripcionArticulo, which looks the
 * article up and enables btnAddItem only when it finds an active one; btnAddItem_Click then checks
 * everything again and inserts the item. Quantities in the grid and in the add panel both have to
 * be multiples of the article's units per pack. fontDestacado is built in Carrito_Load and is read
 * by every CellFormatting call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Briletia.Ventas.Cliente.JALTATOR.Controladores;
using Briletia.Ventas.Cliente.JALTATOR.EF;
using Briletia.Ventas.Cliente.JALTATOR.Forms;
using Briletia.Ventas.Cliente.JALTATOR.Helper;
using Briletia.Ventas.Cliente.JALTATOR.Utiles;
using Briletia.Ventas.Cliente.JALTATOR.Vistas;
using Briletia.Ventas.DB.DataHelper;
using Briletia.Ventas.Interfaces;
using DevComponents.DotNetBar;

namespace Briletia.Ventas.Cliente.JALTATOR.Controles
{
    public partial class Carrito : Controles.Base
    {
        /// <summary>
        /// Caption used for this control's message boxes; it is set once in the constructor.
        /// </summary>
        private string Titulo;
        /// <summary>
        /// Bold copy of the grid font, created in Carrito_Load and applied by
        /// dgvArticulos_CellFormatting to novelty, offer and availability cells; it is null until
        /// Load has run.
        /// </summary>
        private Font fontDestacado;

        /// <summary>
        /// The panel colors must be set after InitializeComponent, because the designer assigns its
        /// own fixed color and the panels do not exist before that call. Globales.ColorPaneles
        /// replaces that color on both the body and the title of all three expandable panels.
        /// </summary>
        public Carrito()
        {
            InitializeComponent();
            expandableArticulo.Style.BackColor1.Color = Globales.ColorPaneles;
            expandableTotales.Style.BackColor1.Color = Globales.ColorPaneles;
            expandableEnvio.Style.BackColor1.Color = Globales.ColorPaneles;
            expandableArticulo.TitleStyle.BackColor1.Color = Globales.ColorPaneles;
            expandableTotales.TitleStyle.BackColor1.Color = Globales.ColorPaneles;
            expandableEnvio.TitleStyle.BackColor1.Color = Globales.ColorPaneles;
            Titulo = "Carrito de Compras";
        }

        private void Carrito_Load(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // With auto generation off, binding a list of CarroCompraItemDTO fills only the
                // designer columns, matched through DataPropertyName; otherwise the grid would add
                // a column for every DTO property.
                dgvArticulos.AutoGenerateColumns = false;
                lblSubtitulo.BackColor = Globales.ColorPaneles;
                lblSubtitulo.ForeColor = Color.White;
                lblArticuloDesconocido.ForeColor = Color.Red;
                // LlenarCombo catches and reports its own errors, so a failure there does not stop
                // the rest of this handler.
                LlenarCombo();
                this.Cursor = Cursors.Default;
                // Keeps the grid font's family and size and changes only the weight, so
                // highlighted cells keep the same metrics as the rest of the grid.
                fontDestacado = new Font(dgvArticulos.Font.FontFamily, dgvArticulos.Font.Size, FontStyle.Bold);
            }
            catch (Exception ex)
            {
                // The reset inside the try is skipped when an exception is thrown, so the cursor
                // is restored here before the error dialog.
                this.Cursor = Cursors.Default;
                MessageBox.Show("Se produjo un error al cargar los datos", Titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Log.LogError(this.Name + ".Carrito_Load()", ex);
            }
        }

        /// <summary>
        /// Confirms the selected client's cart as an order. The checks run in this order: a client
        /// is selected, the server reports items in the cart, offer rows under their minimum are
        /// marked, the connections are tested, an order type is chosen, and the user confirms. Only
        /// after all of these is PedidoHelper.ConfirmarCarrito called, and then the grid, the
        /// client list and the note are refreshed.
        /// </summary>
        private void btnEnviar_Click(object sender, EventArgs e)
        {
            // SelectedValue is a nullable int, so both null and 0 mean that no client is selected
            // and lead to the message at the end.
            if (ucClientes1.SelectedValue != null && ucClientes1.SelectedValue != 0)
            {
                // The count comes from PedidoHelper for this client, not from the grid rows, so an
                // empty server cart stops the send even if the grid still shows rows.
                if (PedidoHelper.ItemsEnElCarro((int)ucClientes1.SelectedValue) == 0)
                {
                    MessageBox.Show("No hay items en el carrito para enviar.", Titulo, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                try
                {
                    bool hayArticulosEnOfertaConCantidadInsuficiente = false;
                    // Each row's DataBoundItem is cast to CarroCompraItemDTO; this depends on
                    // CargarPedidos having bound a list of that type.
                    foreach (DataGridViewRow row in dgvArticulos.Rows)
                    {
                        CarroCompraItemDTO item = (CarroCompraItemDTO)row.DataBoundItem;
                        // Example: an offer item with CompraMinimaOferta 12 and Cantidad 6 turns
                        // red and gets the tooltip "Oferta x 12". A Cantidad of exactly 12 meets
                        // the minimum and is not marked.
                        if (item.EsOferta && item.Cantidad < item.CompraMinimaOferta)
                        {
                            hayArticulosEnOfertaConCantidadInsuficiente = true;
                            row.DefaultCellStyle.ForeColor = Color.Red;
                            row.Cells[colCantidad.Index].ToolTipText = "Oferta x " + item.CompraMinimaOferta.ToString();
                        }
                        else
                        {
                            // Resets the color of rows that now meet their minimum, so red marks
                            // left by an earlier attempt in the same binding go away.
                            row.DefaultCellStyle.ForeColor = dgvArticulos.DefaultCellStyle.ForeColor;
                        }
                    }


                    string detalle = "";
                    // chequeo todas las conexiones a internet
                    this.Cursor = Cursors.WaitCursor;
                    // When CheckConnections returns false it fills detalle with the text shown to
                    // the user, and the send stops before any question is asked.
                    if (!Utiles.Diagnostico.CheckConnections(out detalle))
                    {
                        this.Cursor = Cursors.Default;

                        MessageBox.Show(detalle, Titulo, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    this.Cursor = Cursors.Default;


                    // The thrown message reaches the catch below, which shows it after the generic
                    // error text and logs it.
                    if (ddlTipoPedido.SelectedValue == null)
                    {
                        throw new Exception("Seleccione un tipo de pedido.");
                    }

                    // Offer shortfalls get an OK/Cancel dialog explaining the red rows. Without
                    // shortfalls the plain Yes/No question is asked instead. In both cases the
                    // negative answer leaves the cart untouched.
                    if (hayArticulosEnOfertaConCantidadInsuficiente)
                    {
                        
                        var mensaje = new StringBuilder();
                        mensaje.AppendLine("Los artícultos indicados en rojo están en oferta. Sin embargo la cantidad que va a pedir es menor a la compra mínima para obtener la oferta.");
                        mensaje.AppendLine("Seleccione Cancelar si desea modificar las cantidades (luego ubique el cursor del mouse sobre la celda Cantidad para ver la compra mínima para la oferta).");
                        mensaje.AppendLine("De lo contrario seleccione Aceptar para confirmar el pedido con las cantidades actuales.");

                        // Pregunto al usuario
                        if (MessageBox.Show(mensaje.ToString(), "Artículos en oferta", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                        {
                            return;
                        }
                    }
                    else
                    {
                        // Pregunto al usuario
                        if (MessageBox.Show("¿Confirma que desea Pedir los Artículos del Carrito?", Titulo, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        {
                            return;
                        }
                    }

                    // Cambio el cusor del mouse y deshabilito el botón.
                    this.Cursor = Cursors.WaitCursor;
                    // The button stays disabled while ConfirmarCarrito runs with the logged user,
                    // the client, the chosen order type and origin values and the trimmed note. It
                    // is enabled again either after the refresh or in the catch.
                    btnEnviar.Enabled = false;

                    // pongo el carrito en estado Solicitada     
                    bool pedidoEnviado = PedidoHelper.ConfirmarCarrito((int)Globales.UsuarioLogueado.Id, ucClientes1.SelectedValue.Value, ddlTipoPedido.SelectedValue.ToString(), txtNota.Text.Trim(), ddlOrigenPedido.SelectedValue.ToString());

                    // recargo la grilla para mostrar el nuevo estado
                    this.CargarPedidos();

                    // En el caso de los vendedores limpio la cache de la pagina inicio para que se actualice
                    if (Globales.UsuarioLogueado.Vendedor)
                    {
                        Globales.ClientesPedidos = null;
                    }

                    // limpio el textbox de notas
                    txtNota.Text = "";

                    // recargo el combo
                    ucClientes1.FillClientesEnElCarro();                    

                    // regreso el cursor a la normalidad y habilito el botón
                    this.Cursor = Cursors.Default;
                    btnEnviar.Enabled = true;

                    // muestro mensaje de exito
                    if (pedidoEnviado)
                    {
                        MessageBox.Show("El pedido se ha enviado con éxito.", Titulo, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        // A false result from ConfirmarCarrito still goes through the reload and
                        // cleanup above. The message tells the user that the order is left in the
                        // "Error al Enviar" state and can be resent from the orders screen.
                        var mensaje = new StringBuilder();
                        mensaje.AppendLine("No se pudo confirmar el envio del carrito.");
                        mensaje.AppendLine("Desde la interfaz de pedidos puede consultar los artículos y reintentar enviarlos seleccionando el pedido y luego el botón Actualizar.");
                        mensaje.AppendLine("El pedido está en el estado Error al Enviar");
                        mensaje.AppendLine("Si el problema persiste y su conexión a internet funciona correctamente, contáctese con soporte técnico");

                        MessageBox.Show(mensaje.ToString(), Titulo, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                catch (Exception ex)
                {
                    // The exception can come after the button was disabled and the wait cursor
                    // set, so both are restored here.
                    this.Cursor = Cursors.Default;
                    btnEnviar.Enabled = true;
                    MessageBox.Show("Se produjo un error al intentar enviar el pedido. Error: " + Configuracion.GetExcepcionInfo(ex), Titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Log.LogError(this.Name + ".btnEnviar_Click()", ex);
                }
            }
            else
            {
                // Returns focus to the client selector so the user can pick a client and try
                // again.
                MessageBox.Show("Debe seleccionar un cliente para poder pedir los artículos del carrito.", Titulo, MessageBoxButtons.OK, MessageBoxIcon.Information);
                ucClientes1.Focus();
            }
        }

        /// <summary>
        /// Validates the client, the company, the code and the quantity. It rounds the quantity up
        /// to whole packs, inserts the item through PedidoHelper.AgregarAlCarro, reloads the grid
        /// and clears the add panel.
        /// </summary>
        private void btnAddItem_Click(object sender, EventArgs e)
        {
            try
            {
                // GetValueOrDefault turns a null client into 0, so null, 0 and negative values all
                // fail this check.
                if (!ucClientes1.SelectedValue.HasValue || ucClientes1.SelectedValue.GetValueOrDefault() <= 0)
                {
                    MessageBox.Show("Debe seleccionar el Cliente.", Titulo, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    ucClientes1.Focus();
                    return;
                }

                if (ddlEmpresas.SelectedValue == null)
                {
                    MessageBox.Show("Debe seleccionar la Empresa.", Titulo, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    // The client is loaded to check that it belongs to the chosen company. The two
                    // ids are compared as strings, so the combo's boxed value matches the client's
                    // EmpresaID whatever its numeric type.
                    EF.Cliente cliente = ClienteHelper.GetByID(ucClientes1.SelectedValue.GetValueOrDefault());
                    if (cliente.EmpresaID.ToString() != ddlEmpresas.SelectedValue.ToString())
                    {
                        MessageBox.Show("El Cliente no pertenece a la empresa seleccionada.", Titulo, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }

                // An empty code is rejected here only when no company, or the 0 entry, is
                // selected. With a real company the empty code goes on to the lookup, and that
                // lookup decides what happens.
                if (String.IsNullOrEmpty(txtCodigoArticulo.Text))
                {
                    if (ddlEmpresas.SelectedValue == null || Convert.ToInt32(ddlEmpresas.SelectedValue) == 0)
                    {
                        MessageBox.Show("No ha seleccionado ningún artículo para insertar al carrito.", Titulo, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txtCodigoArticulo.Focus();
                        return;
                    }
                }

                this.Cursor = Cursors.WaitCursor;

                // Busco el artículo 
                EF.Articulo articulo = ArticuloHelper.DevolverArticuloPorEmpresaYCodigo(txtCodigoArticulo.Text, Convert.ToInt32(ddlEmpresas.SelectedValue.ToString()));

                // An article with FechaBaja set counts as not found, the same rule
                // MostrarDescripcionArticulo applies.
                if (articulo == null || articulo.FechaBaja.HasValue)
                {
                    MessageBox.Show("No se encontró ningún Artículo con los datos ingresados.", Titulo, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtCodigoArticulo.Focus();
                    txtCodigoArticulo.SelectAll();
                }
                else
                {
                    // The spinner allows 0 to 100000 (the designer maximum and the default
                    // minimum), so the zero check below can be reached.
                    int cantidadIngresada = Convert.ToInt32(numCantidad.Value);
                    if (cantidadIngresada <= 0)
                    {
                        MessageBox.Show("La cantidad debe ser mayor que cero.", Titulo, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        numCantidad.Focus();
                        this.Cursor = Cursors.Default;
                        return;
                    }

                    // Compruebo si la cantidad ingresada es compatible con la unidad x bulto
                    int unidRestantexBulto = articulo.UnidadxBulto.GetValueOrDefault(1);
                    int resto = 0;
                    // Same round-up as CantidadAjustada: 213 with 5 per pack has remainder 3, so
                    // the quantity becomes 213 + 5 - 3 = 215. An article without units per pack
                    // is taken as 1, as in the lookup, and a value of zero makes DivRem throw,
                    // which ends in the catch below.
                    Math.DivRem(cantidadIngresada, unidRestantexBulto, out resto);  // 213/5 = val = 42; resto 3

                    // On OK the rounded quantity is sent but numCantidad keeps the typed value. On
                    // Cancel nothing is inserted and focus goes back to the spinner.
                    if (resto != 0)
                    {
                        cantidadIngresada = cantidadIngresada + unidRestantexBulto - resto;

                        if (MessageBox.Show("La Cantidad ingresada no es compatible con las Unidades por Bulto. Se ajustará automaticamente a " + cantidadIngresada + " unidades.", Titulo, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                        {
                            numCantidad.Focus();
                            this.Cursor = Cursors.Default;
                            return;
                        }
                    }

                    // Inserto el artículo en el Carrito
                    bool sumeArticulo = PedidoHelper.AgregarAlCarro((int)Globales.UsuarioLogueado.Id , ucClientes1.SelectedValue.Value, articulo.ArticuloID, Convert.ToInt32(cantidadIngresada));

                    // Refresco la grilla
                    CargarPedidos();
                    this.ActualizarInfoCarrito();

                    // Clears the panel and disables btnAddItem, so the next insert needs a new
                    // lookup through MostrarDescripcionArticulo. Focus goes back to the company
                    // combo to start that lookup.
                    txtCodigoArticulo.Text = "";
                    lblArticuloDescripcion.Text = "";
                    lblUnidadesXBulto.Text = "";
                    lblPrecioUnitario.Text = "";
                    numCantidad.Value = 1;
                    numCantidad.Increment = 1;
                    ddlEmpresas.Focus();
                    btnAddItem.Enabled = false;
                    // The message shown treats a true result from AgregarAlCarro as the article
                    // already being in the cart, with the quantities added together.
                    if (sumeArticulo)
                    {
                        this.Cursor = Cursors.Default;
                        MessageBox.Show("El Artículo ya estaba en el Carrito: se sumaron las cantidades", Titulo, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                // The not-found branch also ends here, so the wait cursor is cleared on every path
                // that does not throw.
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("Se produjo el siguiente error: " + ex.Message, Titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Log.LogError(this.Name + ".btnAddItem_Click()", ex);
            }
        }

        /// <summary>
        /// The designer also wires this handler to ddlEmpresas.KeyDown, so pressing Delete in the
        /// company combo removes the grid's current item as well.
        /// </summary>
        private void dgvArticulos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                QuitarArticuloSeleccionado();
            }
        }

        private void mnuQuitarItem_Click(object sender, EventArgs e)
        {
            QuitarArticuloSeleccionado();
        }

        /// <summary>
        /// The grid reuses one editing TextBox for all cells. The digit filter is attached when a
        /// Cantidad cell starts editing and detached for any other column, so Disponibilidad, the
        /// only other editable column, accepts free text. The cast holds because every column is a
        /// text box column.
        /// </summary>
        private void dgvArticulos_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                TextBox tb = (TextBox)e.Control;

                if (dgvArticulos.CurrentCell.ColumnIndex == colCantidad.Index)
                {
                    tb.KeyPress += new KeyPressEventHandler(EditingControl_KeyPress);
                }
                else
                {
                    tb.KeyPress -= EditingControl_KeyPress;
                }
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("Se produjo el siguiente error: " + ex.Message, Titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Log.LogError(this.Name + ".dgvArticulos_EditingControlShowing()", ex);
            }
        }

        /// <summary>
        /// Digits and control characters such as Backspace get through; anything else, including
        /// '-' and '.', is dropped, so only non-negative whole numbers can be typed.
        /// </summary>
        private void EditingControl_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Runs only for Cantidad, and only when the typed text differs from the value shown. A
        /// cancelled event keeps the editor open and shows no message. Example with UxB 6: typing
        /// 14 gives CantidadAjustada 18, which differs from 14, so the edit is refused; typing 18
        /// is saved right away and Importe becomes price × 18.
        /// </summary>
        private void dgvArticulos_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                if (e.ColumnIndex == colCantidad.Index && dgvArticulos[colCantidad.Index, e.RowIndex].FormattedValue.ToString() != e.FormattedValue.ToString())
                {
                    int cantidad = Convert.ToInt32(dgvArticulos[colCantidad.Index, e.RowIndex].Value);
                    // A null or zero UxB converts to 0, which makes DivRem in CantidadAjustada
                    // throw; the catch then cancels the edit.
                    int unidxbulto = Convert.ToInt32(dgvArticulos[colUnidadesBulto.Index, e.RowIndex].Value);

                    // The value read from the cell above is replaced by the parsed text. Text that
                    // is not a number, or that overflows an int, is refused.
                    if (!Int32.TryParse(e.FormattedValue.ToString(), out cantidad))
                    {
                        e.Cancel = true;
                        return;
                    }

                    if (cantidad <= 0)
                    {
                        e.Cancel = true;
                        return;
                    }

                    int cantidadAjustada = this.CantidadAjustada(unidxbulto, cantidad);

                    if (cantidadAjustada != cantidad)
                    {
                        e.Cancel = true;
                        return;
                    }
                    else
                    {
                        // Actualizo la BD
                        int itemID = Convert.ToInt32(dgvArticulos[colCarroCompraID.Index, e.RowIndex].Value);
                        // The quantity is written to the database before the grid commits the
                        // cell, and dgvArticulos_CellEndEdit then reloads every row from that
                        // saved state.
                        PedidoHelper.ActualizarItemCarro(itemID, cantidad);

                        // Actualizo el importe
                        if (dgvArticulos[colPrecio.Index, e.RowIndex].Value != null)
                        {
                            decimal precio = Convert.ToDecimal(dgvArticulos[colPrecio.Index, e.RowIndex].Value);

                            // Importe is updated only in the grid so the row looks right until the
                            // reload. A null price leaves Importe unchanged.
                            dgvArticulos[colImporte.Index, e.RowIndex].Value = precio * cantidad;
                        }
                    }
                }
            }
            catch
            {
                // Any failure, including a failed database update, refuses the edit so the old
                // quantity cannot be committed silently.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Changing the company makes the shown article out of date, so the lookup runs again and
        /// btnAddItem is disabled until an article is found. MostrarDescripcionArticulo logs its
        /// own errors, so this dialog is reached only by failures outside it.
        /// </summary>
        private void ddlEmpresas_Leave(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                MostrarDescripcionArticulo();
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("Se produjo el siguiente error: " + ex.Message, Titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Log.LogError(this.Name + ".ddlEmpresas_Leave()", ex);
            }
        }

        /// <summary>
        /// Same lookup as when leaving the company combo; it runs whenever focus leaves the code
        /// box, including through the Enter key handled in ControlItem_KeyDown.
        /// </summary>
        private void txtCodigoArticulo_Leave(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                MostrarDescripcionArticulo();
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("Se produjo el siguiente error: " + ex.Message, Titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Log.LogError(this.Name + ".txtCodigoArticulo_Leave()", ex);
            }
        }

        private void dgvArticulos_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // The reload replaces the grid's rows, so it runs once the grid has finished with the key that ended the edit (Enter moves to the next row).
            this.BeginInvoke(new MethodInvoker(() =>
            {
                // CargarPedidos already ends with CalcularTotales, so the totals are computed
                // twice on this path.
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    CargarPedidos();
                    CalcularTotales();
                    this.Cursor = Cursors.Default;
                }
                catch (Exception ex)
                {
                    this.Cursor = Cursors.Default;
                    MessageBox.Show("Se produjo el siguiente error: " + ex.Message, Titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Log.LogError(this.Name + ".dgvArticulos_CellEndEdit()", ex);
                }
            }));
        }


        private void lblArticuloDescripcion_TextChanged(object sender, EventArgs e)
        {
            // The label is 248 pixels wide, so a long description can be cut off; the tooltip
            // always holds the full text.
            toolTip.SetToolTip(lblArticuloDescripcion, lblArticuloDescripcion.Text);
        }

        /// <summary>
        /// Enter moves focus to the next control in tab order as GetNextControl works it out. From
        /// the code box (tab index 1) that is numCantidad (tab index 2), and leaving the code box
        /// starts the article lookup.
        /// </summary>
        private void ControlItem_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                var control = this.GetNextControl((Control)sender, true);

                control.Focus();
            }
        }

        /// <summary>
        /// txtCodigoArticulo and numCantidad share this handler, so ActiveControl tells which one
        /// was entered. Selecting its whole text lets typing replace the value; for example, a
        /// value of 12 selects two characters.
        /// </summary>
        private void Control_Enter(object sender, EventArgs e)
        {
            if (this.ActiveControl == numCantidad)
            {
                numCantidad.Select(0, numCantidad.Value.ToString().Length);
            }
            else if (this.ActiveControl == txtCodigoArticulo)
            {
                txtCodigoArticulo.Select(0, txtCodigoArticulo.Text.Length);
            }
        }

        /// <summary>
        /// Rounds a quantity up to the next multiple of uXb. Example: 213 with uXb 5 leaves
        /// remainder 3 and becomes 215, while 215 stays 215. A uXb of 0 makes DivRem throw
        /// DivideByZeroException, which callers handle in their own catch blocks.
        /// </summary>
        private int CantidadAjustada(int uXb, int cantidad)
        {
            int resto = 0;

            Math.DivRem(cantidad, uXb, out resto);  // 213/5 = val = 42; resto 3
            int valor;

            if (resto == 0)
            {
                valor = cantidad;
            }
            else
            {
                valor = cantidad + uXb - resto;
            }

            return valor;
        }

        /// <summary>
        /// Fills the order type, order origin and company combos, plus the client selector. Each
        /// combo gets DisplayMember and ValueMember before its DataSource, so the items bind with
        /// the right fields from the start.
        /// </summary>
        private void LlenarCombo()
        {
            try
            {
                ddlTipoPedido.DisplayMember = "Descripcion";
                ddlTipoPedido.ValueMember = "TipoPedidoID";

                ddlTipoPedido.DataSource = PedidoHelper.DevolverTipoPedido();

                ucClientes1.FillClientesEnElCarro();

                if (ddlTipoPedido.Items.Count > 0)
                {
                    if (!String.IsNullOrEmpty(Globales.TipoPedidoDefault))
                    {
                        ddlTipoPedido.SelectedValue = Globales.TipoPedidoDefault;
                    }
                    else
                    {
                        // With no default type nothing is selected, SelectedValue stays null, and
                        // btnEnviar_Click then asks the user to choose a type.
                        ddlTipoPedido.SelectedIndex = -1;
                    }
                }
                
                ddlOrigenPedido.DisplayMember = "Descripcion";
                ddlOrigenPedido.ValueMember = "Codigo";

                ddlOrigenPedido.DataSource = PedidoHelper.DevolverPedidoOrigen();

                if (ddlOrigenPedido.Items.Count > 0)
                {
                    ddlOrigenPedido.SelectedValue = Globales.OrigenPedidoDefault;                    
                }

                ddlEmpresas.DisplayMember = "Nombre";
                ddlEmpresas.ValueMember = "EmpresaID";

                List<EmpresaDTO> lEmpresas = new List<EmpresaDTO>();

                // prsentar la opcion "-Seleccionar-" solo si existe mas de una empresa
                List<EmpresaDTO> listaEmpresas = EmpresaHelper.DevolverEmpresas();
                // The placeholder entry is left out only when there is exactly one company.
                // Examples: 3 companies give 4 entries with the placeholder selected; 1 company
                // gives just that company, already selected; null or an empty list gives only the
                // placeholder.
                if (listaEmpresas == null || listaEmpresas.Count != 1)
                {
                    lEmpresas.Add(new EmpresaDTO(0, "-- Seleccionar --"));
                }

                if (listaEmpresas != null && listaEmpresas.Count > 0)
                {                    
                    lEmpresas.AddRange(listaEmpresas);
                }

                ddlEmpresas.DataSource = new SortableBindingList<EmpresaDTO>(lEmpresas);

                if (lEmpresas.Count > 0)
                {
                    ddlEmpresas.SelectedIndex = 0;
                }
            }
            catch(Exception ex)
            {
                // The error is reported and logged but not thrown again, so Carrito_Load goes on
                // with whatever combos were already filled.
                MessageBox.Show("Se produjo un Error al Cargar los Datos", Titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Log.LogError(this.Name + ".LlenarCombo()", ex); 
            }            
        }

        /// <summary>
        /// Rebinds the grid to the cart of the logged user and the selected client, starts an
        /// asynchronous availability query for rows that carry a query id, and recomputes the
        /// totals. Each call binds a new list, so any grid value not saved through PedidoHelper is
        /// replaced.
        /// </summary>
        private void CargarPedidos()
        {
            // Only a client that is set and not 0 loads its cart; a null or 0 client clears the
            // grid.
            if (ucClientes1.SelectedValue.HasValue && ucClientes1.SelectedValue != 0)
            {
                // si estoy viendo un pedido, muestro los items del pedido 
                List<CarroCompraItemDTO> lista = PedidoHelper.Carrito((int)Globales.UsuarioLogueado.Id, ucClientes1.SelectedValue.Value);

                // A new binding list replaces all rows and the current cell. Wrapping the list in
                // SortableBindingList lets the grid sort it.
                dgvArticulos.DataSource = new SortableBindingList<CarroCompraItemDTO>(lista);
                dgvArticulos.Focus();

                // Only items with an id are sent. Example: items with ids 7, none and 9 give [7,
                // 9], and a cart with no ids starts no query.
                List<int> consultaDisponibilidadIDs = (from item in lista
                                                       where item.ConsultaDisponibilidadID.HasValue
                                                       select item.ConsultaDisponibilidadID.Value).ToList();

                if(consultaDisponibilidadIDs != null && consultaDisponibilidadIDs.Count()>0)
                {
                    // A new service client is created for each reload. The call returns at once,
                    // and the result arrives later in WS_ConsultarDisponibilidadPorIDCompleted, so
                    // the Disponibilidad cells fill in after the grid is shown.
                    Briletia.Ventas.Cliente.JALTATOR.Ventas.Ventas ws = new Briletia.Ventas.Cliente.JALTATOR.Ventas.Ventas();
                    ws.Proxy = BriletiaJALTATORControlador.ObtenerProxy(Program.BriletiaJALTATORSesionView);
                    ws.ConsultarDisponibilidadPorIDCompleted += new Briletia.Ventas.Cliente.JALTATOR.Ventas.ConsultarDisponibilidadPorIDCompletedEventHandler(WS_ConsultarDisponibilidadPorIDCompleted);
                    // Sends the session token, the collected ids and the machine name from
                    // Globales.
                    ws.ConsultarDisponibilidadPorIDAsync(Program.BriletiaJALTATORSesionView.Usuario.Token, consultaDisponibilidadIDs.ToArray(), Briletia.Ventas.Cliente.JALTATOR.Helper.Globales.NombreEquipo);
                }
            }
            else
            {
                dgvArticulos.DataSource = null;
            }

            // Runs in both branches. With DataSource null the loop in CalcularTotales sees no
            // rows, so every total shows 0.00.
            CalcularTotales();
        }

        /// <summary>
        /// A result that carries an error or is null is ignored without any message. Otherwise the
        /// bytes are decompressed, deserialized into List&lt;ConsultaDisponibilidad&gt; and handed
        /// to SetDisponibilidad.
        /// </summary>
        private void WS_ConsultarDisponibilidadPorIDCompleted(object sender, Ventas.ConsultarDisponibilidadPorIDCompletedEventArgs e)
        {
            try
            {
                if (e.Error == null && e.Result != null)
                {
                    // DESCOMPRIMO
                    byte[] soapResult = e.Result;
                    // Decompression must come before deserialization, because the service sends
                    // the serialized list in compressed form.
                    soapResult = Compression.DeCompress(soapResult);

                    // DESERIALIZO

                    List<ConsultaDisponibilidad> disponibilidad = Compression.DeSerealize<List<ConsultaDisponibilidad>>(soapResult);
                    SetDisponibilidad(disponibilidad);
                }
            }
            catch (Exception ex)
            {
                // Failures are logged under the tag bgConsultarDisponibilidad_DoWork, which is the
                // text to search for in the log.
                Log.LogError(this.Name + ".bgConsultarDisponibilidad_DoWork()", ex);
            }
        }

        /// <summary>
        /// Lets SetDisponibilidad pass itself to Control.Invoke when it is called from a thread
        /// other than the grid's.
        /// </summary>
        delegate void SetDisponibilidadCallback(List<ConsultaDisponibilidad> disponibilidad);
        /// <summary>
        /// Writes each result's Resultado into the Disponibilidad cell of rows whose hidden
        /// ConsultaDisponibilidadID matches. Rows without a match keep their current value.
        /// </summary>
        private void SetDisponibilidad(List<ConsultaDisponibilidad> disponibilidad)
        {
            // InvokeRequired required compares the thread ID of the
            // calling thread to the thread ID of the creating thread.
            // If these threads are different, it returns true.
            if (this.dgvArticulos.InvokeRequired)
            {
                SetDisponibilidadCallback d = new SetDisponibilidadCallback(SetDisponibilidad);
                // Invoke blocks the calling thread until the UI thread has applied the results.
                this.Invoke(d, new object[] { disponibilidad });
            }
            else
            {
                if(disponibilidad != null && disponibilidad.Count>0)
                {
                    foreach (DataGridViewRow row in dgvArticulos.Rows)
                    {
                        if (row.Cells[colConsultaDisponibilidadID.Index].Value != System.DBNull.Value)
                        {
                            int consultaID = Convert.ToInt32(row.Cells[colConsultaDisponibilidadID.Index].Value);
                            // If the result holds the same id twice, the first entry wins.
                            var consultaDisponibilidad = disponibilidad.Where(d => d.ConsultaDisponibilidadID == consultaID).FirstOrDefault();
                            if (consultaDisponibilidad != null)
                            {
                                row.Cells[colDisponibilidad.Index].Value = consultaDisponibilidad.Resultado;
                            }
                        }
                    }
                }
            }
        }
       

        /// <summary>
        /// Looks up the article for the chosen company and code and fills the description, units
        /// per pack and price labels. btnAddItem is enabled only when an active article is found.
        /// </summary>
        private void MostrarDescripcionArticulo()
        {
            try
            {
                // Si cambia la empresa, deshabilito el botón add item hasta que busque un nuevo articulo
                btnAddItem.Enabled = false;

                if (ddlEmpresas.SelectedItem != null && !String.IsNullOrEmpty(txtCodigoArticulo.Text))
                {
                    // Busco el artículo y lo muestro
                    EF.Articulo articulo = ArticuloHelper.DevolverArticuloPorEmpresaYCodigo(txtCodigoArticulo.Text, Convert.ToInt32(ddlEmpresas.SelectedValue.ToString()));
                    if (articulo != null && !articulo.FechaBaja.HasValue)
                    {
                        // The units-per-pack label is empty when UnidadxBulto is null.
                        lblUnidadesXBulto.Text = articulo.UnidadxBulto.ToString();
                        lblArticuloDescripcion.Text = articulo.Descripcion;
                        lblPrecioUnitario.Text = articulo.PrecioMinorista.HasValue ? String.Format("{0:F2}", articulo.PrecioMinorista.Value) : "";

                        // The spinner then steps by whole packs. Example: UxB 12 sets both the
                        // increment and the value to 12, so the arrows give 24, 36 and so on; a
                        // null UxB uses 1.
                        numCantidad.Increment = (decimal)(articulo.UnidadxBulto.HasValue ? articulo.UnidadxBulto.Value : 1);
                        numCantidad.Value = numCantidad.Increment;
                        lblArticuloDesconocido.Visible = false;
                        btnAddItem.Enabled = true;
                    }
                    else
                    {
                        lblUnidadesXBulto.Text = "";
                        lblArticuloDescripcion.Text = "";
                        lblPrecioUnitario.Text = "";
                        // The red "not found" label appears only when both inputs are filled and
                        // the lookup fails. Empty inputs clear the labels and hide it.
                        lblArticuloDesconocido.Visible = true;
                    }
                }
                else
                {
                    lblUnidadesXBulto.Text = "";
                    lblArticuloDescripcion.Text = "";
                    lblPrecioUnitario.Text = "";
                    lblArticuloDesconocido.Visible = false;
                }
            }
            catch (Exception ex)
            {                
                // Errors are only logged. btnAddItem was already disabled at the start, so a
                // failed lookup blocks adding.
                Log.LogError(this.Name + ".MostrarDescripcionArticulo()", ex);
            }
        }

        /// <summary>
        /// Sums the grid rows. The gross amount is PrecioLista × Cantidad, the net amount is the
        /// sum of Importe, the discount is gross minus net, and each item's VAT is Importe × Iva /
        /// 100. Example with one row (PrecioLista 10, Cantidad 6, Importe 54, Iva 21): gross 60.00,
        /// discount 6.00, net 54.00, VAT 11.34, total 65.34.
        /// </summary>
        private void CalcularTotales()
        {
            try
            {
                decimal totalBruto = 0;
                decimal iva = ArticuloHelper.Iva;
                decimal totalNeto = 0;
                CarroCompraItemDTO item;
                decimal totalIVA = 0;

                // recalculo totales completos
                foreach (DataGridViewRow row in dgvArticulos.Rows)
                {
                    // Each row must be bound to a CarroCompraItemDTO. Any failure is only logged
                    // and the labels keep their previous values.
                    item = (CarroCompraItemDTO)row.DataBoundItem;
                    totalBruto += item.PrecioLista * item.Cantidad;
                    totalNeto += item.Importe;
                    totalIVA += item.Importe * item.Iva / 100;
                }

                // F2 uses the current culture's decimal separator and writes no thousands
                // separator.
                lblSubtotal.Text = string.Format("{0:F2}", totalBruto);                
                lblDescuento.Text = string.Format("{0:F2}", totalBruto - totalNeto);
                lblTotalNetoSinIVA.Text = string.Format("{0:F2}", totalNeto);
                lblIVA.Text = string.Format("{0:F2}", totalIVA);
                lblTotal.Text = string.Format("{0:F2}", totalNeto + totalIVA);

                this.ActualizarInfoCarrito();
            }
            catch (Exception ex)
            {
                Log.LogError(this.Name + ".CalcularTotales()", ex);
            }
        }

        /// <summary>
        /// Delete in the grid, the context menu and the popup button all use this method. It acts
        /// on CurrentRow, asks for confirmation showing the article code, deletes by the hidden
        /// CarroCompraID, reloads and recomputes the totals.
        /// </summary>
        private void QuitarArticuloSeleccionado()
        {
            try
            {
                // No hay ningún registro seleccionado
                if (dgvArticulos.CurrentRow == null || dgvArticulos.RowCount == 0)
                {
                    // The message is shown both for a grid with no rows and for one without a
                    // current row.
                    MessageBox.Show("No hay ningún artículo seleccionado", Titulo, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // Pregunto al usuario
                if (MessageBox.Show("¿Confirma que desea borrar el Artículo " + dgvArticulos.CurrentRow.Cells[colCodigo.Index].Value.ToString() + " del Carrito?", Titulo, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    this.Cursor = Cursors.WaitCursor;

                    // recupero el id del registro
                    int itemID = Convert.ToInt32(dgvArticulos.CurrentRow.Cells[colCarroCompraID.Index].Value);

                    // borro el item de la BD
                    PedidoHelper.EliminarItemCarro(itemID);

                    // refresco el datagridview
                    CargarPedidos();

                    // aclaro posible edicion en curso así el próximo registro no queda en edición
                    dgvArticulos.CancelEdit();

                    // recalculo los totales
                    CalcularTotales();

                    // Si no hay más items, refresco el combo
                    if (dgvArticulos.RowCount == 0)
                    {
                        ucClientes1.FillClientesEnElCarro();
                    }

                    this.Cursor = Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("Se produjo un error al intentar borrar el ítem.", Titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Log.LogError(this.Name + ".QuitarArticuloSeleccionado()", ex);
            }
        }

        /// <summary>
        /// Only sets the wait cursor and restores it; no data is loaded here.
        /// </summary>
        private void cboEmpresa_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("Se produjo el siguiente error: " + ex.Message, Titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Log.LogError(this.Name + ".cboEmpresa_SelectedIndexChanged()", ex);
            }
        }

        /// <summary>
        /// Reloads the cart for the new client, then presets the company combo to the client's
        /// company, so the add panel starts on the right company. CargarPedidos runs outside the
        /// try, so only the company preset is guarded, and its errors are swallowed, leaving the
        /// combo as it was.
        /// </summary>
        private void ucClientes1_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.CargarPedidos();
            ucClientes1.Focus(); 
            try
            {                                
                if (ucClientes1.SelectedValue.HasValue && ucClientes1.SelectedValue.GetValueOrDefault() > 0)
                {                    
                    // preseteo la empresa en función del cliente seleccionado
                    EF.Cliente cliente = ClienteHelper.GetByID(ucClientes1.SelectedValue.GetValueOrDefault());
                    ddlEmpresas.SelectedValue = cliente.EmpresaID;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Needs a client and at least one grid row, then asks PDFGenerator.MostrarCarrito for the
        /// client's cart.
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            try
            {
                // A client of 0 passes this check, but CargarPedidos leaves the grid empty for it,
                // so the row check below stops it.
                if (!ucClientes1.SelectedValue.HasValue)
                {
                    MessageBox.Show("Debe seleccionar un Cliente", Titulo, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    ucClientes1.Focus();
                    return;
                }

                if (dgvArticulos.RowCount == 0)
                {
                    MessageBox.Show("No hay artículos para imprimir", Titulo, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                this.Cursor = Cursors.WaitCursor;
                PDFGenerator generator = new PDFGenerator();
                generator.MostrarCarrito(ucClientes1.SelectedValue.GetValueOrDefault());
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("Error: " + Utiles.Configuracion.GetExcepcionInfo(ex), Titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Log.LogError(this.Name +".btnImprimir_Click()", ex);
            }
        }

        private void btnQuitarArticulo_Click(object sender, EventArgs e)
        {
            QuitarArticuloSeleccionado();
        }

        /// <summary>
        /// Empties the selected client's cart after a confirmation that shows the client's text.
        /// When something was deleted, the client list is refilled before the totals are computed
        /// from the grid rows.
        /// </summary>
        private void btnQuitarPorCliente_Click(object sender, EventArgs e)
        {
            try
            {
                bool borrado = false;
                if (ucClientes1.SelectedValue.HasValue && ucClientes1.SelectedValue.GetValueOrDefault() > 0)
                {
                    // Pregunto al usuario
                    if (MessageBox.Show("¿Confirma que desea borrar los artículos del Carrito del cliente " + ucClientes1.Text + "?", Titulo, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        this.Cursor = Cursors.WaitCursor;
                        PedidoHelper.VaciarCarro(ucClientes1.SelectedValue.Value);
                        borrado = true;
                    }
                    
                }
                else
                {
                    MessageBox.Show("No hay ningún cliente seleccionado", Titulo, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                if (borrado)
                {
                    // refresco el datagridview
                    ucClientes1.FillClientesEnElCarro();

                    // recalculo los totales
                    CalcularTotales();
                }

                // Also reached when the user cancels; the cursor was not changed on that path, so
                // resetting it has no visible effect.
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("Error: " + Utiles.Configuracion.GetExcepcionInfo(ex), Titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Log.LogError(this.Name + ".btnQuitarPorCliente_Click()", ex);
            }
        }

        /// <summary>
        /// Calls VaciarCarro with no client, which the menu offers as removing every client's
        /// articles. It then refills the client list and recomputes the totals.
        /// </summary>
        private void btnQuitarTodos_Click(object sender, EventArgs e)
        {
            try
            {
                bool borrado = false;
                
                // Pregunto al usuario
                if (MessageBox.Show("¿Confirma que desea borrar todos los artículos del Carrito?", Titulo, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    this.Cursor = Cursors.WaitCursor;
                    PedidoHelper.VaciarCarro();
                    borrado = true;
                }

                if (borrado)
                {
                    // refresco el datagridview
                    ucClientes1.FillClientesEnElCarro();

                    // recalculo los totales
                    CalcularTotales();
                }

                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("Error: " + Utiles.Configuracion.GetExcepcionInfo(ex), Titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Log.LogError(this.Name + ".btnQuitarTodos_Click()", ex);
            }
        }

        /// <summary>
        /// Runs just before the dropdown opens and enables its items from the current state.
        /// Removing one article needs a grid row and a current row, removing by client needs a
        /// client id above 0, and removing everything stays enabled.
        /// </summary>
        private void btnVaciarCarrito_PopupShowing(object sender, EventArgs e)
        {
            if (dgvArticulos.RowCount == 0 || dgvArticulos.CurrentRow == null)
            {
                btnQuitarArticulo.Enabled = false;
            }
            else
            {
                btnQuitarArticulo.Enabled = true;
            }

            if (ucClientes1.SelectedValue.GetValueOrDefault(0) <= 0)
            {
                btnQuitarPorCliente.Enabled = false;
            }
            else
            {                
                btnQuitarPorCliente.Enabled = true;
            }
        }

        /// <summary>
        /// QuitarArticuloSeleccionado works on CurrentRow, so a right click first moves the current
        /// cell to the clicked row; the context menu's "Quitar" then removes that row. Clicks on
        /// headers (index -1) are ignored.
        /// </summary>
        private void dgvArticulos_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {                
                dgvArticulos.CurrentCell = dgvArticulos.Rows[e.RowIndex].Cells[e.ColumnIndex];
                dgvArticulos.Rows[e.RowIndex].Selected = true;
                dgvArticulos.Focus();
            }
        }

        /// <summary>
        /// The designer subscribes this empty handler, so removing it also means removing that
        /// subscription.
        /// </summary>
        private void dgvArticulos_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            
        }

        /// <summary>
        /// Offer is checked after novelty, so a row that is both gets the offer background. A
        /// filled availability cell then overrides both, with a white background and a text color
        /// from Globales.DisponibilidadColorFuente. If a flag cell does not hold a bool the cast
        /// throws, the empty catch swallows it and the remaining checks for that cell are skipped.
        /// </summary>
        private void dgvArticulos_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                if ((bool)dgvArticulos.Rows[e.RowIndex].Cells[colEsNovedad.Name].Value)
                {                    
                    e.CellStyle.BackColor = Globales.NovedadBackColor;
                    e.CellStyle.Font = fontDestacado;
                }

                if ((bool)dgvArticulos.Rows[e.RowIndex].Cells[colEsOferta.Name].Value)
                {
                    e.CellStyle.BackColor = Globales.OfertaBackColor;                    
                    e.CellStyle.Font = fontDestacado;
                }

                if (e.ColumnIndex == colDisponibilidad.Index && e.Value != null && e.Value.ToString() != "")
                {
                    e.CellStyle.Font = fontDestacado;
                    e.CellStyle.BackColor = Color.White;
                    e.CellStyle.ForeColor = Globales.DisponibilidadColorFuente(e.Value.ToString());
                }
            }
            catch
            {

            }
        }
    }
}
