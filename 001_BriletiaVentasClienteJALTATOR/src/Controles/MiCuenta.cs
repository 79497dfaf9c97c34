/*
 * A Windows Forms user control for the logged-in user's account: it shows their personal data and
 * the client accounts they hold with each company, and lets them register with another company,
 * edit each account's discount and increment, and manage their key. It also offers proxy settings,
 * wiping the local subscription, and a Ctrl+D database update. The constructor adapts the layout
 * to the user type. Load fills the labels and grid from Globales and starts a worker thread that
 * downloads the company list and hands it back to the UI thread through LoadComboEmpresas, which
 * is what enables registration. A grid edit passes through three handlers in order:
 * EditingControlShowing attaches a key filter, CellValidating checks the range, and CellEndEdit
 * saves the row locally through ClienteHelper.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Briletia.Ventas.Cliente.JALTATOR.Utiles;
using Briletia.Ventas.Cliente.JALTATOR.Vistas;
using Briletia.Ventas.Cliente.JALTATOR.Controladores;
using Briletia.Ventas.Cliente.JALTATOR.Helper;
using Briletia.Ventas.Interfaces;
using Briletia.Ventas.Cliente.JALTATOR.Ventas;
using System.Drawing;
using System.Linq;
using System.Text;
using System.IO;
using System.Threading;
using System.Data;
namespace Briletia.Ventas.Cliente.JALTATOR.Controles
{
    /// <summary>
    /// Formulario que contiene los datos personales del usuario
    /// y la integración con que empresa.
    /// </summary>
    public class MiCuenta : Controles.Base
    {
        /// <summary>
        /// Caption for this control's message boxes; the constructor sets it, so it is empty only
        /// before construction ends.
        /// </summary>
        private string Titulo;

        /// <summary>Delegado para refrescar el combo de lso empresas.</summary>
        /// <param name="lista">De empresas.</param>
        private delegate void LoadComboEmpresasDelegate(List<Empresa> lista);
        #region Constructor

        /// <summary>Constructor por defecto.</summary>
        public MiCuenta()
        {
            // This must run first, because every line below touches controls that it creates.
            this.InitializeComponent();
            // Header panel colours are replaced at run time with Globales.ColorPaneles, overriding
            // the designer's fixed colour.
            this.pnlRegistrarse.Style.BackColor1.Color = Globales.ColorPaneles;
            this.pnlEmpresas.Style.BackColor1.Color = Globales.ColorPaneles;
            this.pnlCambioPass.Style.BackColor1.Color = Globales.ColorPaneles;
            this.Titulo = "Datos de Mi Cuenta";
            this.dgvEmpresa.AutoGenerateColumns = false;

            // A Vendedor user gets only the company list: the right panel (registration and key)
            // and the splitter are hidden and collapsed, and the grid is read-only, so no edit
            // handler can fire for them.
            this.pnlRight.Visible = !Globales.UsuarioLogueado.Vendedor;
            this.dgvEmpresa.ReadOnly = Globales.UsuarioLogueado.Vendedor;
            this.Splitter.Expanded = !Globales.UsuarioLogueado.Vendedor;
            this.Splitter.Visible = !Globales.UsuarioLogueado.Vendedor;
        }

        #endregion

        #region Eventos

        /// <summary>
        /// Al cargar los datos del usuario logueado se muestran los datos personales.
        /// Además dentro de un hilo se van cargar las empresas para
        /// integrar un usuario con una determinada empresa.
        /// </summary>
        /// <param name="sender">Objeto que invoca el metodo.</param>
        /// <param name="e">Argumentos del evento.</param>
        private void MiCuenta_Load(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // User data comes from in-memory globals and loads synchronously; only the company
                // list is fetched remotely.
                this.CargarDatosUsuario();

                this.Cursor = Cursors.Default;
                //deshabilito el botón guardar hasta que se carguen las empresas.
                this.btnAgregarEmpresa.Enabled = false;
                // The company list is fetched on a separate thread so the form stays responsive
                // during the service call. The thread is not joined: if it fails,
                // btnAgregarEmpresa stays disabled for the life of this control.
                Thread TheadCargarEmpresas = new Thread(CargarEmpresas);
                TheadCargarEmpresas.Start();
                // An empty or null session token means the user has no key yet.
                // btnCambioClave_Load makes the same test to choose which dialog to open, so the
                // caption and the action stay in step.
                if (string.IsNullOrEmpty(Program.BriletiaJALTATORSesionView.Usuario.Token))
                    this.btnGestionClave.Text = "Obtener Clave";
                else
                    this.btnGestionClave.Text = "Cambiar Clave";
            }

            #region Catch
            catch (Exception ex)
            {
                // The cursor is reset here because an exception may have skipped the reset in the
                // try block.
                this.Cursor = Cursors.Default;
                MessageBox.Show("Error: " + ex.Message, this.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Log.LogError(this.Name + ".MiCuenta_Load()", ex);
            }

            #endregion
        }

        /// <summary>
        /// Agregar nueva empresa a la cual pertenece el usuario.
        /// </summary>
        /// <param name="sender">Objeto que invoca el método.</param>
        /// <param name="e">Argumentos del evento.</param>
        private void btnAgregarEmpresa_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Validar returns true or throws. A missing field therefore jumps to the catch
                // below, where GetExcepcionInfo shows its message.
                if (this.Validar())
                {
                    Ventas.Ventas aux = new Ventas.Ventas();
                    aux.Proxy = BriletiaJALTATORControlador.ObtenerProxy(Program.BriletiaJALTATORSesionView);
                    // GetDecimal returns a nullable value; an empty field is sent as 0. For
                    // example, a blank discount with an increment of 5 sends descuento 0 and
                    // incremento 5.
                    decimal descuento = 0m;
                    if (this.ucDescuento.GetDecimal() != null)
                        descuento = (decimal)this.ucDescuento.GetDecimal();

                    decimal incremento = 0m;
                    if (this.ucIncremento.GetDecimal() != null)
                        incremento = (decimal)this.ucIncremento.GetDecimal();

                    // The company id comes from SelectedValue, which is the Id of the chosen
                    // Empresa because LoadComboEmpresas sets ValueMember to "Id". The reply
                    // arrives compressed and must be decompressed before it is deserialized.
                    byte[] datos = Compression.DeCompress(aux.RegistracionCliente(
                        this.txtNroCliente.Text,
                        this.txtCUIT.Text,
                        Globales.UsuarioLogueado.Email,
                        Globales.UsuarioLogueado.Nombre,
                        Globales.UsuarioLogueado.Apellido,
                        Convert.ToInt32(this.cboEmpresas.SelectedValue),
                        descuento,
                        incremento));

                    DataSet ds = Compression.DeSerealize<DataSet>(datos);
                    string mensaje = string.Empty;
                    Catalogo c;
                    if (ds != null)
                    {
                        // The message is read only from a "Usuario" table with exactly one row.
                        // Otherwise mensaje stays empty and the information box below shows no
                        // text.
                        if (ds.Tables.Contains("Usuario") && ds.Tables["Usuario"].Rows.Count == 1)
                            mensaje = ds.Tables["Usuario"].Rows[0]["Mensaje"].ToString();

                        // The returned DataSet is written into the local "Empresa" table through
                        // Catalogo before the grid is refreshed, so the refresh sees the new
                        // account.
                        c = new Catalogo(ds);

                        c.ActualizarTabla(null, "Empresa", false, "", false);

                        Globales.ResetFechaUltimaActualizacion();
                        MessageBox.Show(mensaje, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);

                        // On success the four inputs are cleared and the grid is rebound from
                        // Globales.GetClientes, so the new account appears. The combo selection is
                        // kept.
                        this.txtCUIT.Text = string.Empty;
                        this.txtNroCliente.Text = string.Empty;
                        this.ucDescuento.Text = string.Empty;
                        this.ucIncremento.Text = string.Empty;
                        this.CargarDatosUsuario();
                    }
                    else
                    {
                        // A null DataSet leaves the inputs as typed so the user can retry.
                        this.Cursor = Cursors.Default;
                        MessageBox.Show("El registro no se ha podido completar correctamente.", Titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                this.Cursor = Cursors.Default;
            }

            #region Catch
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show(Configuracion.GetExcepcionInfo(ex), this.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Log.LogError(this.Name + ".btnAgregarEmpresa_Click()", ex);
            }

            #endregion
        }

        /// <summary>
        /// Valida que lo ingresado en el cuadro de texto de CUI sea correcto.
        /// </summary>
        /// <param name="sender">Objeto que invoca el método.</param>
        /// <param name="e">Argumentos del evento.</param>
        /// <returns>True si es incorrecto. Falso si es correcto.</returns>
        private bool VerificarIngresado(object sender, KeyPressEventArgs e)
        {
            //Din permitimos las teclas 0 al 9, más la coma y la técla de retroceso
            if ((e.KeyChar < 48 || e.KeyChar > 57) && (e.KeyChar != 8 && e.KeyChar != Convert.ToChar(",")))
                return true;

            // A true result rejects the key. Only ASCII 48 to 57, backspace (8) and comma get past
            // the first test.
            if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf(e.KeyChar) != -1)
                return true; //si ya hay un punto el caracter no es válido

            //esta parte es para limitar los dígitos luego del punto.
            int index = (sender as TextBox).Text.IndexOf(".");
            // This limits text that already contains a dot to two characters after it. For
            // example, "1.23" gives index 1, and 1 + 2 = 3 < 4, so a further key is rejected.
            if (index != -1 && index + 2 < (sender as TextBox).Text.Length)
                return true;
            return false; //retorno false para indicar que el caracter es correcto
        }

        /// <summary>
        /// Limpia los campos para que el usuario ingrese una nueva empresa a la cual quiera que pertenezca.
        /// </summary>
        /// <param name="sender">Objeto que invoca el método.</param>
        /// <param name="e">Argumentos del evento.</param>
        private void btnCancelarEmpresa_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Only the four registration inputs are cleared; the company combo keeps its
                // selection.
                this.txtCUIT.Text = string.Empty;
                this.ucDescuento.Text = string.Empty;
                this.ucIncremento.Text = string.Empty;
                this.txtNroCliente.Text = string.Empty;
                this.Cursor = Cursors.Default;
            }

            #region Catch
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("Error: " + Configuracion.GetExcepcionInfo(ex), this.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Log.LogError(this.Name + ".btnCancelarEmpresa_Click()", ex);
            }

            #endregion
        }

        #endregion

        #region DataGridViewCellEvents

        /// <summary>
        /// En caso de que en el dgv se esté editando alguna celda que sea 
        /// de tipo numerica descuento ó incremento permito
        /// solo el ingreso del punto ó coma dependiendo de su configuración regional.
        /// </summary>
        /// <param name="sender">Objeto que invoca el método.</param>
        /// <param name="e">Argumentos del evento.</param>
        private void EditingControl_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The sender is the grid's text editing control; dgvEmpresa_EditingControlShowing
            // attaches this handler only while a Descuento or Incremento cell is being edited.
            DataGridViewTextBoxEditingControl tb = (DataGridViewTextBoxEditingControl)sender;
            // The separator follows the current culture, so both '.' and ',' map to whichever one
            // the culture parses.
            string separador = System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator;
            // Si se ingresó una tecla '.' o una ',' procesa la acción sólo si
            // no está ingresada la tecla que corresponde a la configuración regional.
            if (e.KeyChar == '.' || e.KeyChar == ',')
            {
                // The first separator key is rewritten to the culture's separator, and any later
                // one is swallowed. With a culture separator of "," and text "12", typing '.'
                // yields "12,"; with text "12,5", it is ignored. The return skips the digit filter
                // below.
                if (!tb.Text.Contains(separador))
                    e.KeyChar = separador.ToCharArray()[0];
                else
                    e.Handled = true;
                return;
            }

            // Y limita el resto a dígitos y teclas de control.
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
                e.Handled = true;
        }

        /// <summary>
        /// Me valida las celdas seleccionables del dgv de Empresa.
        /// En este caso si se selecciona la celda "Incremento" o
        /// "Descuento" se verifica que sea un número mayor ó igual a 0, que
        /// no supere el máximo valor admitido para cada caso.
        /// </summary>
        /// <param name="sender">Objeto que invoca el método.</param>
        /// <param name="e">Argumentos del evento.</param>
        private void dgvEmpresa_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                // Only the two percentage columns are checked, and only when the new formatted
                // value differs from the current one, so leaving a cell unchanged never cancels.
                // The upper bounds come from the registration inputs: 999 for increment and 100
                // for discount, as set in the designer.
                if (e.ColumnIndex == this.colIncremento.Index)
                {
                    if (this.dgvEmpresa[this.colIncremento.Index, e.RowIndex].FormattedValue.ToString() != e.FormattedValue.ToString())                    
                        e.Cancel = PorcentajeIncorrecto(this.dgvEmpresa[this.colIncremento.Index, e.RowIndex], e.FormattedValue.ToString(), this.ucIncremento.MayorValorAdmitido); 
                }
                else if (e.ColumnIndex == this.colDescuento.Index) 
                {
                    if (this.dgvEmpresa[this.colDescuento.Index, e.RowIndex].FormattedValue.ToString() != e.FormattedValue.ToString())
                        e.Cancel = PorcentajeIncorrecto(this.dgvEmpresa[this.colDescuento.Index, e.RowIndex], e.FormattedValue.ToString(), this.ucDescuento.MayorValorAdmitido);
                }
            }
            catch
            {
                // Any exception during the check cancels the edit and keeps the user in the cell
                // with the value unchanged.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Una vez finalizada la edición de la celda del dgv Empresa, se actualiza en la
        /// base de datos interna.
        /// </summary>
        /// <param name="sender">Objeto que invoca el método.</param>
        /// <param name="e">Argumentos del evento.</param>
        private void dgvEmpresa_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // The grid is bound to a SortableBindingList of ClienteDTO, so the row's bound
                // item is the edited account. Both Incremento and Descuento are saved whichever
                // column was edited; the other columns are read-only.
                var cliente = (ClienteDTO)dgvEmpresa.Rows[e.RowIndex].DataBoundItem;
                ClienteHelper.ActualizarIncrementoDescuento(cliente.ClienteID, cliente.Incremento, cliente.Descuento);
                this.Cursor = Cursors.Default;
            }

            #region Catch
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("Error: " + Configuracion.GetExcepcionInfo(ex), this.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Log.LogError(this.Name + ".dgvEmpresa_CellEndEdit()", ex);
            }

            #endregion
        }

        /// <summary>
        /// Al comenzar la edición de celda del dgv Empresa se verifica si es una de tipo decimal
        /// se agrega el evento con validación de número decimal, careters válidos, etc.
        /// De lo contrario se quita el evento previo, pues no es validación que se necesite para dicha celda.
        /// </summary>
        /// <param name="sender">Objeto que invoca el método.</param>
        /// <param name="e">Argumentos del evento.</param>
        private void dgvEmpresa_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                // The grid reuses one editing control across cells, so the key filter is attached
                // for percentage cells and detached for the rest. Without the detach, a filter
                // added in a percentage cell would keep blocking letters in the other columns. The
                // cast holds because all seven columns are text box columns.
                DataGridViewTextBoxEditingControl tb = (DataGridViewTextBoxEditingControl)(e.Control);
                if (this.dgvEmpresa.CurrentCell.ColumnIndex == this.colDescuento.Index ||
                    this.dgvEmpresa.CurrentCell.ColumnIndex == this.colIncremento.Index)
                    //El evento EditingControl_KeyPress es de tipo KeyPressEventHandler por eso uso +=                    
                    tb.KeyPress += new KeyPressEventHandler(EditingControl_KeyPress);
                else
                    tb.KeyPress -= new KeyPressEventHandler(EditingControl_KeyPress);
            }

            #region Catch
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("Error: " + Configuracion.GetExcepcionInfo(ex), this.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Log.LogError(this.Name + ".dgvEmpresa_EditingControlShowing()", ex);
            }


            #endregion
        }

        #endregion

        #region Métodos

        /// <summary>
        /// Carga el combo de empresas.
        /// </summary>
        /// <param name="lista">Las empresas cargadas desde el endpoint de briletia jaltator.</param>
        private void LoadComboEmpresas(List<Empresa> lista)
        {
            // This method is called from the worker thread started in MiCuenta_Load. When
            // InvokeRequired is true, it calls itself again on the UI thread through the delegate
            // and waits for that call to finish.
            if (this.cboEmpresas.InvokeRequired)
            {
                LoadComboEmpresasDelegate d = new LoadComboEmpresasDelegate(LoadComboEmpresas);
                this.Invoke(d, new object[] { lista });
            }
            else
            {
                // The display and value members are set before DataSource, so the combo shows
                // Nombre and yields Id. Binding a non-empty list selects its first item, and
                // cboEmpresas_SelectedIndexChanged then copies that item's Descuento.
                this.cboEmpresas.DisplayMember = "Nombre";
                this.cboEmpresas.ValueMember = "Id";
                this.cboEmpresas.DataSource = lista;
                //habilito el botón guardar.
                this.btnAgregarEmpresa.Enabled = true;
            }
        }

        /// <summary>
        /// Servicio que carga las empresas a partir de briletia jaltator.
        /// </summary>
        private void CargarEmpresas()
        {
            // This runs on the worker thread, so it creates its own Ventas proxy and touches no
            // control directly.
            try
            {
                //Ejecutar servicio para obtener las empresas.
                Briletia.Ventas.Cliente.JALTATOR.Ventas.Ventas aux = new Ventas.Ventas();
                aux.Proxy = BriletiaJALTATORControlador.ObtenerProxy(Program.BriletiaJALTATORSesionView);
                // GetEmpresas returns compressed bytes that deserialize into the list of Empresa
                // shown in the combo.
                byte[] datos = Compression.DeCompress(aux.GetEmpresas());

                LoadComboEmpresas(Compression.DeSerealize<List<Empresa>>(datos));
            }

            #region Catch
            catch (Exception ex)
            {
                // Errors are only logged, not shown, because this runs outside the UI thread.
                // btnAgregarEmpresa then stays disabled.
                Log.LogError(this.Name + ".WS_GetEmpresasCompleted()", ex);
            }

            #endregion
        }

        /// <summary>
        /// Verifica que el valor formateado de una determinada celda del tipo
        /// Porcentaje, sea un número y que no supere el máximo valor admitido, ó que no sea menor
        /// a 0. En caso de ser incorrecto el valor se dispara un evento cancelar, y deja el valor
        /// inicial.
        /// </summary>
        /// <param name="celda">DataGridViewCell.</param>
        /// <param name="formattedValue">Valor de la celda.</param>
        /// <param name="valorMaximo">Valor máximo que puede representar.</param>
        /// <returns>Verdadero si es incorrecto, falso en caso contrario.</returns>
        private bool PorcentajeIncorrecto(DataGridViewCell celda, string formattedValue, double? valorMaximo)
        {
            // This parse uses the invariant culture, and any exception it throws reaches the catch
            // in dgvEmpresa_CellValidating, which cancels the edit. The TryParse below overwrites
            // num, so the checks that follow use formattedValue parsed with the current culture.
            decimal num = decimal.Parse(celda.EditedFormattedValue.ToString(), System.Globalization.CultureInfo.InvariantCulture);

            //Aquí verifico que sea un valor decimal, de lo contrario hago exit.
            if (!decimal.TryParse(formattedValue, out num))
                return true;
            //Ahora que sé que es decimal puedo ver lo que me pide la bendita lógica del negocio
            else if (num < 0) //No se admiten números menores a 0.
                return true;
            else if (valorMaximo.HasValue && num > Convert.ToDecimal(valorMaximo.Value))//Revisar no se permiten número mayores al máximo admitido.
                return true;
            else if (Math.Round(num, 2) != num) //No se permiten números con más de ciertos decimales
            {
                // The value must have at most two decimals. For example, 7.128 rounds to 7.13, the
                // two differ, and the value is rejected; 7.12 passes. A null valorMaximo means
                // there is no upper bound.
                return true;
            }
            // Reaching this line means the value parsed, is at least 0, is within the bound and
            // has at most two decimals.
            return false;
        }

        /// <summary>
        /// Me valida los campos obligatorios, en caso de que no estén completso
        /// lanza una excepcion con la validacion.
        /// </summary>
        /// <returns>True si esto sale bien, false en caso contrario.</returns>
        private bool Validar()
        {
            //Comienzo por los campos que están vacíos y lanzo mensaje de error.
            if (string.IsNullOrEmpty(this.txtCUIT.Text.Trim()))
                throw new Exception("Debe ingresar el CUIT de su empresa.");
            // Trim makes a field that holds only spaces count as empty.
            if (string.IsNullOrEmpty(this.txtNroCliente.Text.Trim()))

                throw new Exception("Debe ingresar su número de cliente.");

            // SelectedValue is null until the worker thread has bound the company list, or when
            // that list is empty.
            if (this.cboEmpresas.SelectedValue == null)
                throw new Exception("Debe seleccionar de qué empresa es cliente.");

            // The only way out other than an exception; callers rely on the throw to carry the
            // message.
            return true;
        }

        /// <summary>
        /// Muestra los datos personales del usuario logueado.
        /// </summary>
        private void CargarDatosUsuario()
        {
            // Also called after each registration. Each call builds a new SortableBindingList, so
            // the grid always reflects the current result of Globales.GetClientes.
            this.lblApellidoVal.Text = Globales.UsuarioLogueado.Apellido;
            this.lblNombreVal.Text = Globales.UsuarioLogueado.Nombre;
            this.lblMailVal.Text = Globales.UsuarioLogueado.Email;
            this.lblVersionVal.Text = Globales.AppVersion;
            //Bindeo el dgv con la lista de empresas a las cuales pertenece el usuario.
            this.dgvEmpresa.DataSource = new SortableBindingList<ClienteDTO>(Globales.GetClientes());
        }

        #endregion

        /// <summary>
        /// Opens the proxy settings dialog modally; this control waits until it closes.
        /// </summary>
        private void btnConfigurarProxy_Click(object sender, EventArgs e)
        {
            Forms.ProxyConfiguracion proxyConf = new Forms.ProxyConfiguracion();
            proxyConf.ShowDialog();
        }

        private void btnEliminarSuscripcion_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult resultado = MessageBox.Show("¿Esta seguro que desea eliminar la suscripción?. " +
                    "¡Esto eliminará todos los datos del carro de compras y ordenes de pago sin enviar!, " +
                    "antes de eliminar verifique y envíe lo pendiente",
                    "Briletia Ventas", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (resultado == DialogResult.Yes)
                {
                    Briletia.Ventas.Cliente.JALTATOR.Ventas.Ventas briletia = new Ventas.Ventas();
                    briletia.Proxy = BriletiaJALTATORControlador.ObtenerProxy(Program.BriletiaJALTATORSesionView);
                    // The new database is downloaded before any file is touched, so a failed call
                    // leaves the current files in place.
                    byte[] datosBase = briletia.ObtenerUltimaBase();
                    // The new database is written under a temporary name first. The current
                    // jaltator.sdf is deleted only after the download and write succeed. If any
                    // later step throws, the catch asks the user to finish by hand.
                    File.WriteAllBytes(AppDomain.CurrentDomain.BaseDirectory + @"\jaltatorNueva.sdf", datosBase);

                    string rutaOriginal = AppDomain.CurrentDomain.BaseDirectory + @"\JALTATOR.sdf";
                    if (File.Exists(rutaOriginal))
                        File.Delete(rutaOriginal);

                    // The names are written as the file is named (JALTATOR.sdf, as the connection
                    // string has it): under Mono the file system is case-sensitive.
                    File.Move(AppDomain.CurrentDomain.BaseDirectory + @"\jaltatorNueva.sdf", AppDomain.CurrentDomain.BaseDirectory + @"\JALTATOR.sdf");
                    // info.xml is removed along with the database.
                    if (File.Exists(AppDomain.CurrentDomain.BaseDirectory + @"\info.xml"))
                        File.Delete(AppDomain.CurrentDomain.BaseDirectory + @"\info.xml");

                    // Environment.Exit ends the process at once; no further code in the
                    // application runs after the files are replaced.
                    System.Environment.Exit(0);
                }
            }
            catch (Exception Ex)
            {
                Log.LogError("Fallo la eliminación del registro", Ex);
                MessageBox.Show("Hubo un error al eliminar el registro, deberá realizar la operación de forma manual", "Briletia Ventas", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region Eventos

        private void cboEmpresas_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                //si hay un elemento seleccionado
                if (cboEmpresas.SelectedItem != null)
                {
                    // Choosing a company prefills the discount input with that company's
                    // Descuento, converted to double. The increment input is left as it was.
                    ucDescuento.Valor = (double)((Empresa)cboEmpresas.SelectedItem).Descuento;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Se ha producido un error: " + ex.Message);
            }


        }
        #endregion

        /// <summary>
        /// Despite its name, this is the Click handler of btnGestionClave, as wired in
        /// InitializeComponent. It uses the same token test as MiCuenta_Load.
        /// </summary>
        private void btnCambioClave_Load(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(Program.BriletiaJALTATORSesionView.Usuario.Token))
            {
                //Cambio Clave Obtener.
                Briletia.Ventas.Cliente.JALTATOR.Forms.LoginObtenerClave login = new Forms.LoginObtenerClave();
                // With no token, the dialog to obtain a key is shown; otherwise the change-key
                // dialog is shown.
                login.ShowDialog();
            }
            else
            {
                //Cambio Clave Cambiar
                Briletia.Ventas.Cliente.JALTATOR.Forms.CambioClave cambioClave = new Forms.CambioClave();
                cambioClave.ShowDialog();
            }
        }

        private void btnOlvideClave_Click(object sender, EventArgs e)
        {
            try
            {
                StringBuilder sbMensaje = new StringBuilder();
                sbMensaje.AppendLine("Si olvidó su contraseña, le enviaremos una nueva al email con que se registró.");
                sbMensaje.AppendLine("Le aconsejamos que la cambie una vez que la reciba.");
                sbMensaje.AppendLine("Tenga en cuenta que si tiene instalado Briletia en otras PCs y se registró con el miemo email, deberá ingresar la contraseña en las demás PCs.");
                sbMensaje.AppendLine("¿Desea continuar?");

                if (MessageBox.Show(sbMensaje.ToString(), "Briletia Ventas", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    Cursor = Cursors.WaitCursor;
                    Briletia.Ventas.Cliente.JALTATOR.Ventas.Ventas briletia = new Ventas.Ventas() { Proxy = BriletiaJALTATORControlador.ObtenerProxy(Program.BriletiaJALTATORSesionView) };
                    // The request sends the session user's email, numeric id and the machine name.
                    briletia.OlvideMiClave(Program.BriletiaJALTATORSesionView.Usuario.Email, (int)Program.BriletiaJALTATORSesionView.Usuario.Id, Globales.NombreEquipo);
                    // The token is cleared and the session is persisted only after the service
                    // call returns. The next load of this control therefore shows "Obtener Clave".
                    Program.BriletiaJALTATORSesionView.Usuario.Token = "";
                    Program.BriletiaJALTATORSesionController.ActualizarSesion(Program.BriletiaJALTATORSesionView);
                    Cursor = Cursors.Default;
                    MessageBox.Show("El cambio de clave se realizó exitosamente.", "Briletia Ventas", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

            }
            catch (System.Web.Services.Protocols.SoapException Sx)
            {
                // A SOAP fault carries a service-side message, which GetExcepcionInfo shows; any
                // other failure gets a generic message.
                Cursor = Cursors.Default;
                Log.LogError(Name + ".btnOlvideClave_Click", Sx);
                MessageBox.Show(Configuracion.GetExcepcionInfo(Sx), "Briletia Ventas", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                Log.LogError(Name + ".btnOlvideClave_Click", ex);
                MessageBox.Show("Se produjo un error al intentar ejecutar el servicio.", "Briletia Ventas", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }


        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Ctrl+D is caught here, before the focused child control sees it. It runs the
            // database update and logs the returned list of changes.
            if (keyData == (Keys.D | Keys.Control))
            {
               Fenrora.Actualizador.DB.DBUpdate dbUpdate = new Fenrora.Actualizador.DB.DBUpdate();
               List<string> cambios= dbUpdate.EjecutarActualizacion();
               Briletia.Ventas.Cliente.JALTATOR.Utiles.Log.LogDBUpdate(cambios);
               // Returning true marks the key as handled, so it goes no further.
               return true;
            }

            // All other keys follow normal processing.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #region Código generado por el diseñador

        /// <summary>
        /// Designer component container; Dispose releases it when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpia los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The designer builds the layout here. The grid's DataPropertyName values must match
        /// ClienteDTO properties. Descuento and Incremento are the only editable columns and
        /// display with format N2. ucDescuento (maximum 100) and ucIncremento (maximum 999) supply
        /// the bounds used by dgvEmpresa_CellValidating.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.pnlInfo = new DevComponents.DotNetBar.PanelEx();
            this.pnlLeft = new DevComponents.DotNetBar.PanelEx();
            this.dgvEmpresa = new Briletia.Ventas.Cliente.JALTATOR.UserControls.TMDataGridView();
            this.colEmpresa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCliente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCUIT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRazonSocial = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescuento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIncremento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colActiva = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlEmpresas = new DevComponents.DotNetBar.PanelEx();
            this.Splitter = new DevComponents.DotNetBar.ExpandableSplitter();
            this.pnlRight = new DevComponents.DotNetBar.PanelEx();
            this.ucCambiarPassword1 = new Briletia.Ventas.Cliente.JALTATOR.UserControls.ucCambiarPassword();
            this.pnlCambioPass = new DevComponents.DotNetBar.PanelEx();
            this.pnlRegistro = new DevComponents.DotNetBar.PanelEx();
            this.ucIncremento = new Briletia.Ventas.Cliente.JALTATOR.UserControls.ucNumero();
            this.ucDescuento = new Briletia.Ventas.Cliente.JALTATOR.UserControls.ucNumero();
            this.pnlRegistrarse = new DevComponents.DotNetBar.PanelEx();
            this.cboEmpresas = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.txtCUIT = new System.Windows.Forms.MaskedTextBox();
            this.lblEmpresaCUIT = new DevComponents.DotNetBar.LabelX();
            this.lblEmpresaDescuento = new DevComponents.DotNetBar.LabelX();
            this.btnAgregarEmpresa = new DevComponents.DotNetBar.ButtonX();
            this.lblEmpresaNombre = new DevComponents.DotNetBar.LabelX();
            this.txtNroCliente = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblEmpresaCliente = new DevComponents.DotNetBar.LabelX();
            this.lblEmpresaIncremento = new DevComponents.DotNetBar.LabelX();
            this.btnCancelarEmpresa = new DevComponents.DotNetBar.ButtonX();
            this.pnlDatos = new DevComponents.DotNetBar.PanelEx();
            this.btnGestionClave = new DevComponents.DotNetBar.ButtonX();
            this.btnOlvideClave = new DevComponents.DotNetBar.ButtonX();
            this.btnEliminarSuscripcion = new DevComponents.DotNetBar.ButtonX();
            this.btnConfigurarProxy = new DevComponents.DotNetBar.ButtonX();
            this.lblVersionVal = new DevComponents.DotNetBar.LabelX();
            this.lblVersion = new DevComponents.DotNetBar.LabelX();
            this.lblMailVal = new DevComponents.DotNetBar.LabelX();
            this.lblApellidoVal = new DevComponents.DotNetBar.LabelX();
            this.lblNombreVal = new DevComponents.DotNetBar.LabelX();
            this.lblMail = new DevComponents.DotNetBar.LabelX();
            this.lblApellido = new DevComponents.DotNetBar.LabelX();
            this.lblNombre = new DevComponents.DotNetBar.LabelX();
            this.panelEx1.SuspendLayout();
            this.pnlInfo.SuspendLayout();
            this.pnlLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEmpresa)).BeginInit();
            this.pnlRight.SuspendLayout();
            this.pnlRegistro.SuspendLayout();
            this.pnlDatos.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.pnlInfo);
            this.panelEx1.Controls.Add(this.pnlDatos);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Padding = new System.Windows.Forms.Padding(3);
            this.panelEx1.Size = new System.Drawing.Size(800, 600);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 5;
            // 
            // pnlInfo
            // 
            this.pnlInfo.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlInfo.Controls.Add(this.pnlLeft);
            this.pnlInfo.Controls.Add(this.Splitter);
            this.pnlInfo.Controls.Add(this.pnlRight);
            this.pnlInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlInfo.Location = new System.Drawing.Point(3, 133);
            this.pnlInfo.Name = "pnlInfo";
            this.pnlInfo.Size = new System.Drawing.Size(794, 464);
            this.pnlInfo.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlInfo.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.pnlInfo.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlInfo.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlInfo.Style.GradientAngle = 90;
            this.pnlInfo.TabIndex = 3;
            this.pnlInfo.Text = "panelEx4";
            // 
            // pnlLeft
            // 
            this.pnlLeft.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlLeft.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlLeft.Controls.Add(this.dgvEmpresa);
            this.pnlLeft.Controls.Add(this.pnlEmpresas);
            this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlLeft.Location = new System.Drawing.Point(0, 0);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new System.Drawing.Size(447, 464);
            this.pnlLeft.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlLeft.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlLeft.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlLeft.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlLeft.Style.GradientAngle = 90;
            this.pnlLeft.TabIndex = 0;
            this.pnlLeft.Text = "panelEx5";
            // 
            // dgvEmpresa
            // 
            this.dgvEmpresa.AllowUserToAddRows = false;
            this.dgvEmpresa.AllowUserToDeleteRows = false;
            this.dgvEmpresa.AllowUserToOrderColumns = true;
            this.dgvEmpresa.AllowUserToResizeRows = false;
            this.dgvEmpresa.BackgroundColor = System.Drawing.Color.White;
            this.dgvEmpresa.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.dgvEmpresa.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvEmpresa.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colEmpresa,
            this.colCliente,
            this.colCUIT,
            this.colRazonSocial,
            this.colDescuento,
            this.colIncremento,
            this.colActiva});
            this.dgvEmpresa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvEmpresa.Location = new System.Drawing.Point(0, 25);
            this.dgvEmpresa.MultiSelect = false;
            this.dgvEmpresa.Name = "dgvEmpresa";
            this.dgvEmpresa.RowHeadersVisible = false;
            this.dgvEmpresa.Size = new System.Drawing.Size(447, 439);
            this.dgvEmpresa.TabIndex = 0;
            this.dgvEmpresa.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvEmpresa_CellEndEdit);
            this.dgvEmpresa.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvEmpresa_CellValidating);
            this.dgvEmpresa.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvEmpresa_EditingControlShowing);
            // 
            // colEmpresa
            // 
            this.colEmpresa.DataPropertyName = "EmpresaNombre";
            this.colEmpresa.HeaderText = "Empresa";
            this.colEmpresa.Name = "colEmpresa";
            this.colEmpresa.ReadOnly = true;
            this.colEmpresa.Width = 63;
            // 
            // colCliente
            // 
            this.colCliente.DataPropertyName = "ClienteNumero";
            this.colCliente.HeaderText = "Código cliente";
            this.colCliente.Name = "colCliente";
            this.colCliente.ReadOnly = true;
            this.colCliente.Width = 64;
            // 
            // colCUIT
            // 
            this.colCUIT.DataPropertyName = "CUIT";
            this.colCUIT.HeaderText = "CUIT";
            this.colCUIT.Name = "colCUIT";
            this.colCUIT.ReadOnly = true;
            this.colCUIT.Width = 63;
            // 
            // colRazonSocial
            // 
            this.colRazonSocial.DataPropertyName = "RazonSocial";
            this.colRazonSocial.HeaderText = "Razón social";
            this.colRazonSocial.Name = "colRazonSocial";
            this.colRazonSocial.ReadOnly = true;
            this.colRazonSocial.Width = 64;
            // 
            // colDescuento
            // 
            this.colDescuento.DataPropertyName = "Descuento";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle1.Format = "N2";
            dataGridViewCellStyle1.NullValue = null;
            this.colDescuento.DefaultCellStyle = dataGridViewCellStyle1;
            this.colDescuento.HeaderText = "Descuento";
            this.colDescuento.Name = "colDescuento";
            this.colDescuento.Width = 63;
            // 
            // colIncremento
            // 
            this.colIncremento.DataPropertyName = "Incremento";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle2.Format = "N2";
            dataGridViewCellStyle2.NullValue = null;
            this.colIncremento.DefaultCellStyle = dataGridViewCellStyle2;
            this.colIncremento.HeaderText = "Incremento";
            this.colIncremento.Name = "colIncremento";
            this.colIncremento.Width = 64;
            // 
            // colActiva
            // 
            this.colActiva.DataPropertyName = "Activa";
            this.colActiva.HeaderText = "Activa";
            this.colActiva.Name = "colActiva";
            this.colActiva.ReadOnly = true;
            this.colActiva.Width = 63;
            // 
            // pnlEmpresas
            // 
            this.pnlEmpresas.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlEmpresas.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlEmpresas.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlEmpresas.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.pnlEmpresas.Location = new System.Drawing.Point(0, 0);
            this.pnlEmpresas.Name = "pnlEmpresas";
            this.pnlEmpresas.Size = new System.Drawing.Size(447, 25);
            this.pnlEmpresas.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlEmpresas.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(114)))));
            this.pnlEmpresas.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlEmpresas.Style.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlEmpresas.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlEmpresas.Style.GradientAngle = 90;
            this.pnlEmpresas.TabIndex = 49;
            this.pnlEmpresas.Text = "Empresas";
            // 
            // Splitter
            // 
            this.Splitter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.Splitter.BackColor2 = System.Drawing.Color.Empty;
            this.Splitter.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.Splitter.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.Splitter.Dock = System.Windows.Forms.DockStyle.Right;
            this.Splitter.ExpandableControl = this.pnlRight;
            this.Splitter.ExpandFillColor = System.Drawing.Color.Empty;
            this.Splitter.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.Splitter.ExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.Splitter.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.Splitter.ForeColor = System.Drawing.Color.Black;
            this.Splitter.GripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.Splitter.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.Splitter.GripLightColor = System.Drawing.Color.White;
            this.Splitter.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.Splitter.HotBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.Splitter.HotBackColor2 = System.Drawing.Color.Empty;
            this.Splitter.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.Splitter.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.Splitter.HotExpandFillColor = System.Drawing.Color.Empty;
            this.Splitter.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.Splitter.HotExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.Splitter.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.Splitter.HotGripDarkColor = System.Drawing.Color.Empty;
            this.Splitter.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.Splitter.HotGripLightColor = System.Drawing.Color.White;
            this.Splitter.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.Splitter.Location = new System.Drawing.Point(447, 0);
            this.Splitter.Name = "Splitter";
            this.Splitter.Size = new System.Drawing.Size(10, 464);
            this.Splitter.Style = DevComponents.DotNetBar.eSplitterStyle.Office2007;
            this.Splitter.TabIndex = 2;
            this.Splitter.TabStop = false;
            // 
            // pnlRight
            // 
            this.pnlRight.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlRight.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlRight.Controls.Add(this.ucCambiarPassword1);
            this.pnlRight.Controls.Add(this.pnlCambioPass);
            this.pnlRight.Controls.Add(this.pnlRegistro);
            this.pnlRight.Controls.Add(this.btnCancelarEmpresa);
            this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlRight.Location = new System.Drawing.Point(457, 0);
            this.pnlRight.MinimumSize = new System.Drawing.Size(337, 428);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(337, 464);
            this.pnlRight.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlRight.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pnlRight.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlRight.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlRight.Style.GradientAngle = 90;
            this.pnlRight.TabIndex = 1;
            this.pnlRight.Text = "panelEx6";
            // 
            // ucCambiarPassword1
            // 
            this.ucCambiarPassword1.BackColor = System.Drawing.Color.Transparent;
            this.ucCambiarPassword1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucCambiarPassword1.Location = new System.Drawing.Point(0, 229);
            this.ucCambiarPassword1.Name = "ucCambiarPassword1";
            this.ucCambiarPassword1.Size = new System.Drawing.Size(337, 235);
            this.ucCambiarPassword1.TabIndex = 3;
            // 
            // pnlCambioPass
            // 
            this.pnlCambioPass.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlCambioPass.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlCambioPass.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCambioPass.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.pnlCambioPass.Location = new System.Drawing.Point(0, 204);
            this.pnlCambioPass.Name = "pnlCambioPass";
            this.pnlCambioPass.Size = new System.Drawing.Size(337, 25);
            this.pnlCambioPass.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlCambioPass.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(114)))));
            this.pnlCambioPass.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlCambioPass.Style.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlCambioPass.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlCambioPass.Style.GradientAngle = 90;
            this.pnlCambioPass.TabIndex = 49;
            this.pnlCambioPass.Text = "Contraseña de uso local";
            // 
            // pnlRegistro
            // 
            this.pnlRegistro.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlRegistro.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlRegistro.Controls.Add(this.ucIncremento);
            this.pnlRegistro.Controls.Add(this.ucDescuento);
            this.pnlRegistro.Controls.Add(this.pnlRegistrarse);
            this.pnlRegistro.Controls.Add(this.cboEmpresas);
            this.pnlRegistro.Controls.Add(this.txtCUIT);
            this.pnlRegistro.Controls.Add(this.lblEmpresaCUIT);
            this.pnlRegistro.Controls.Add(this.lblEmpresaDescuento);
            this.pnlRegistro.Controls.Add(this.btnAgregarEmpresa);
            this.pnlRegistro.Controls.Add(this.lblEmpresaNombre);
            this.pnlRegistro.Controls.Add(this.txtNroCliente);
            this.pnlRegistro.Controls.Add(this.lblEmpresaCliente);
            this.pnlRegistro.Controls.Add(this.lblEmpresaIncremento);
            this.pnlRegistro.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlRegistro.Location = new System.Drawing.Point(0, 0);
            this.pnlRegistro.Name = "pnlRegistro";
            this.pnlRegistro.Size = new System.Drawing.Size(337, 204);
            this.pnlRegistro.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlRegistro.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.pnlRegistro.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlRegistro.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlRegistro.Style.GradientAngle = 90;
            this.pnlRegistro.TabIndex = 50;
            this.pnlRegistro.Text = "panelEx5";
            // 
            // ucIncremento
            // 
            this.ucIncremento.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ucIncremento.CantidadDecimales = 2;
            this.ucIncremento.Location = new System.Drawing.Point(123, 146);
            this.ucIncremento.MaxLength = 6;
            this.ucIncremento.MayorValorAdmitido = 999D;
            this.ucIncremento.MenorValorAdmitido = 0D;
            this.ucIncremento.Name = "ucIncremento";
            this.ucIncremento.Simbolo = Briletia.Ventas.Cliente.JALTATOR.UserControls.ucNumero.SIMBOLO.Porcentaje;
            this.ucIncremento.SimboloPersonalizado = "";
            this.ucIncremento.Size = new System.Drawing.Size(200, 20);
            this.ucIncremento.TabIndex = 4;
            this.ucIncremento.Valor = double.NaN;
            // 
            // ucDescuento
            // 
            this.ucDescuento.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ucDescuento.CantidadDecimales = 2;
            this.ucDescuento.Location = new System.Drawing.Point(123, 117);
            this.ucDescuento.MaxLength = 6;
            this.ucDescuento.MayorValorAdmitido = 100D;
            this.ucDescuento.MenorValorAdmitido = 0D;
            this.ucDescuento.Name = "ucDescuento";
            this.ucDescuento.Simbolo = Briletia.Ventas.Cliente.JALTATOR.UserControls.ucNumero.SIMBOLO.Porcentaje;
            this.ucDescuento.SimboloPersonalizado = "";
            this.ucDescuento.Size = new System.Drawing.Size(200, 20);
            this.ucDescuento.TabIndex = 3;
            this.ucDescuento.Valor = double.NaN;
            // 
            // pnlRegistrarse
            // 
            this.pnlRegistrarse.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlRegistrarse.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlRegistrarse.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlRegistrarse.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.pnlRegistrarse.Location = new System.Drawing.Point(0, 0);
            this.pnlRegistrarse.Name = "pnlRegistrarse";
            this.pnlRegistrarse.Size = new System.Drawing.Size(337, 25);
            this.pnlRegistrarse.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlRegistrarse.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(114)))));
            this.pnlRegistrarse.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlRegistrarse.Style.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlRegistrarse.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlRegistrarse.Style.GradientAngle = 90;
            this.pnlRegistrarse.TabIndex = 48;
            this.pnlRegistrarse.Text = "Registro";
            // 
            // cboEmpresas
            // 
            this.cboEmpresas.DisplayMember = "Text";
            this.cboEmpresas.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboEmpresas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEmpresas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboEmpresas.FocusCuesEnabled = false;
            this.cboEmpresas.FocusHighlightColor = System.Drawing.Color.White;
            this.cboEmpresas.FocusHighlightEnabled = true;
            this.cboEmpresas.ForeColor = System.Drawing.Color.Black;
            this.cboEmpresas.ItemHeight = 17;
            this.cboEmpresas.Location = new System.Drawing.Point(123, 30);
            this.cboEmpresas.Name = "cboEmpresas";
            this.cboEmpresas.Size = new System.Drawing.Size(200, 23);
            this.cboEmpresas.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cboEmpresas.TabIndex = 0;
            this.cboEmpresas.SelectedIndexChanged += new System.EventHandler(this.cboEmpresas_SelectedIndexChanged);
            // 
            // txtCUIT
            // 
            this.txtCUIT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCUIT.Location = new System.Drawing.Point(123, 59);
            this.txtCUIT.Mask = "00-00000000-0";
            this.txtCUIT.Name = "txtCUIT";
            this.txtCUIT.Size = new System.Drawing.Size(200, 20);
            this.txtCUIT.TabIndex = 1;
            // 
            // lblEmpresaCUIT
            // 
            this.lblEmpresaCUIT.BackColor = System.Drawing.Color.Transparent;
            this.lblEmpresaCUIT.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblEmpresaCUIT.ForeColor = System.Drawing.Color.Black;
            this.lblEmpresaCUIT.Location = new System.Drawing.Point(26, 57);
            this.lblEmpresaCUIT.Name = "lblEmpresaCUIT";
            this.lblEmpresaCUIT.PaddingLeft = 10;
            this.lblEmpresaCUIT.Size = new System.Drawing.Size(91, 23);
            this.lblEmpresaCUIT.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lblEmpresaCUIT.TabIndex = 37;
            this.lblEmpresaCUIT.Text = "CUIT:";
            this.lblEmpresaCUIT.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lblEmpresaDescuento
            // 
            this.lblEmpresaDescuento.BackColor = System.Drawing.Color.Transparent;
            this.lblEmpresaDescuento.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblEmpresaDescuento.ForeColor = System.Drawing.Color.Black;
            this.lblEmpresaDescuento.Location = new System.Drawing.Point(18, 112);
            this.lblEmpresaDescuento.Name = "lblEmpresaDescuento";
            this.lblEmpresaDescuento.PaddingLeft = 10;
            this.lblEmpresaDescuento.Size = new System.Drawing.Size(99, 23);
            this.lblEmpresaDescuento.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lblEmpresaDescuento.TabIndex = 39;
            this.lblEmpresaDescuento.Text = "Descuento:";
            this.lblEmpresaDescuento.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // btnAgregarEmpresa
            // 
            this.btnAgregarEmpresa.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAgregarEmpresa.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnAgregarEmpresa.Location = new System.Drawing.Point(123, 175);
            this.btnAgregarEmpresa.Name = "btnAgregarEmpresa";
            this.btnAgregarEmpresa.Size = new System.Drawing.Size(80, 25);
            this.btnAgregarEmpresa.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAgregarEmpresa.TabIndex = 5;
            this.btnAgregarEmpresa.Text = "Registrarse";
            this.btnAgregarEmpresa.Click += new System.EventHandler(this.btnAgregarEmpresa_Click);
            // 
            // lblEmpresaNombre
            // 
            this.lblEmpresaNombre.BackColor = System.Drawing.Color.Transparent;
            this.lblEmpresaNombre.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblEmpresaNombre.ForeColor = System.Drawing.Color.Black;
            this.lblEmpresaNombre.Location = new System.Drawing.Point(26, 35);
            this.lblEmpresaNombre.Name = "lblEmpresaNombre";
            this.lblEmpresaNombre.PaddingLeft = 10;
            this.lblEmpresaNombre.Size = new System.Drawing.Size(91, 18);
            this.lblEmpresaNombre.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lblEmpresaNombre.TabIndex = 36;
            this.lblEmpresaNombre.Text = "Empresa:";
            this.lblEmpresaNombre.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtNroCliente
            // 
            this.txtNroCliente.BackColor = System.Drawing.Color.White;
            this.txtNroCliente.Border.Class = "TextBoxBorder";
            this.txtNroCliente.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtNroCliente.FocusHighlightColor = System.Drawing.Color.SteelBlue;
            this.txtNroCliente.ForeColor = System.Drawing.Color.Black;
            this.txtNroCliente.Location = new System.Drawing.Point(123, 88);
            this.txtNroCliente.Name = "txtNroCliente";
            this.txtNroCliente.Size = new System.Drawing.Size(200, 20);
            this.txtNroCliente.TabIndex = 2;
            // 
            // lblEmpresaCliente
            // 
            this.lblEmpresaCliente.BackColor = System.Drawing.Color.Transparent;
            this.lblEmpresaCliente.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblEmpresaCliente.ForeColor = System.Drawing.Color.Black;
            this.lblEmpresaCliente.Location = new System.Drawing.Point(2, 88);
            this.lblEmpresaCliente.Name = "lblEmpresaCliente";
            this.lblEmpresaCliente.PaddingLeft = 10;
            this.lblEmpresaCliente.Size = new System.Drawing.Size(115, 18);
            this.lblEmpresaCliente.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lblEmpresaCliente.TabIndex = 40;
            this.lblEmpresaCliente.Text = "Código cliente:";
            this.lblEmpresaCliente.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lblEmpresaIncremento
            // 
            this.lblEmpresaIncremento.BackColor = System.Drawing.Color.Transparent;
            this.lblEmpresaIncremento.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblEmpresaIncremento.ForeColor = System.Drawing.Color.Black;
            this.lblEmpresaIncremento.Location = new System.Drawing.Point(5, 144);
            this.lblEmpresaIncremento.Name = "lblEmpresaIncremento";
            this.lblEmpresaIncremento.PaddingLeft = 10;
            this.lblEmpresaIncremento.Size = new System.Drawing.Size(112, 22);
            this.lblEmpresaIncremento.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lblEmpresaIncremento.TabIndex = 38;
            this.lblEmpresaIncremento.Text = "Incremento:";
            this.lblEmpresaIncremento.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // btnCancelarEmpresa
            // 
            this.btnCancelarEmpresa.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancelarEmpresa.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnCancelarEmpresa.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCancelarEmpresa.Location = new System.Drawing.Point(373, 298);
            this.btnCancelarEmpresa.Name = "btnCancelarEmpresa";
            this.btnCancelarEmpresa.Size = new System.Drawing.Size(75, 37);
            this.btnCancelarEmpresa.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCancelarEmpresa.TabIndex = 47;
            this.btnCancelarEmpresa.Text = "Cancelar";
            this.btnCancelarEmpresa.Click += new System.EventHandler(this.btnCancelarEmpresa_Click);
            // 
            // pnlDatos
            // 
            this.pnlDatos.AntiAlias = false;
            this.pnlDatos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnlDatos.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlDatos.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlDatos.Controls.Add(this.btnGestionClave);
            this.pnlDatos.Controls.Add(this.btnOlvideClave);
            this.pnlDatos.Controls.Add(this.btnEliminarSuscripcion);
            this.pnlDatos.Controls.Add(this.btnConfigurarProxy);
            this.pnlDatos.Controls.Add(this.lblVersionVal);
            this.pnlDatos.Controls.Add(this.lblVersion);
            this.pnlDatos.Controls.Add(this.lblMailVal);
            this.pnlDatos.Controls.Add(this.lblApellidoVal);
            this.pnlDatos.Controls.Add(this.lblNombreVal);
            this.pnlDatos.Controls.Add(this.lblMail);
            this.pnlDatos.Controls.Add(this.lblApellido);
            this.pnlDatos.Controls.Add(this.lblNombre);
            this.pnlDatos.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDatos.Location = new System.Drawing.Point(3, 3);
            this.pnlDatos.Margin = new System.Windows.Forms.Padding(0);
            this.pnlDatos.MarkupUsesStyleAlignment = true;
            this.pnlDatos.Name = "pnlDatos";
            this.pnlDatos.ShowFocusRectangle = true;
            this.pnlDatos.Size = new System.Drawing.Size(794, 130);
            this.pnlDatos.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlDatos.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.pnlDatos.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlDatos.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.pnlDatos.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Custom;
            this.pnlDatos.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlDatos.Style.GradientAngle = 90;
            this.pnlDatos.TabIndex = 0;
            this.pnlDatos.TextDockConstrained = false;
            // 
            // btnGestionClave
            // 
            this.btnGestionClave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnGestionClave.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnGestionClave.Location = new System.Drawing.Point(10, 95);
            this.btnGestionClave.Name = "btnGestionClave";
            this.btnGestionClave.Size = new System.Drawing.Size(125, 25);
            this.btnGestionClave.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnGestionClave.TabIndex = 24;
            this.btnGestionClave.Click += new System.EventHandler(this.btnCambioClave_Load);
            // 
            // btnOlvideClave
            // 
            this.btnOlvideClave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOlvideClave.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnOlvideClave.Location = new System.Drawing.Point(150, 95);
            this.btnOlvideClave.Name = "btnOlvideClave";
            this.btnOlvideClave.Size = new System.Drawing.Size(125, 25);
            this.btnOlvideClave.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnOlvideClave.TabIndex = 24;
            this.btnOlvideClave.Text = "Olvidé mi clave";
            this.btnOlvideClave.Click += new System.EventHandler(this.btnOlvideClave_Click);
            // 
            // btnEliminarSuscripcion
            // 
            this.btnEliminarSuscripcion.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnEliminarSuscripcion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEliminarSuscripcion.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnEliminarSuscripcion.Location = new System.Drawing.Point(655, 95);
            this.btnEliminarSuscripcion.Name = "btnEliminarSuscripcion";
            this.btnEliminarSuscripcion.Size = new System.Drawing.Size(125, 25);
            this.btnEliminarSuscripcion.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnEliminarSuscripcion.TabIndex = 0;
            this.btnEliminarSuscripcion.Text = "&Eliminar suscripción";
            this.btnEliminarSuscripcion.Click += new System.EventHandler(this.btnEliminarSuscripcion_Click);
            // 
            // btnConfigurarProxy
            // 
            this.btnConfigurarProxy.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnConfigurarProxy.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnConfigurarProxy.Location = new System.Drawing.Point(290, 95);
            this.btnConfigurarProxy.Name = "btnConfigurarProxy";
            this.btnConfigurarProxy.Size = new System.Drawing.Size(125, 25);
            this.btnConfigurarProxy.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnConfigurarProxy.TabIndex = 0;
            this.btnConfigurarProxy.Text = "Configurar proxy";
            this.btnConfigurarProxy.Click += new System.EventHandler(this.btnConfigurarProxy_Click);
            // 
            // lblVersionVal
            // 
            this.lblVersionVal.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblVersionVal.AutoSize = true;
            this.lblVersionVal.BackColor = System.Drawing.Color.Transparent;
            this.lblVersionVal.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblVersionVal.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVersionVal.ForeColor = System.Drawing.Color.Black;
            this.lblVersionVal.Location = new System.Drawing.Point(295, 69);
            this.lblVersionVal.Margin = new System.Windows.Forms.Padding(0);
            this.lblVersionVal.Name = "lblVersionVal";
            this.lblVersionVal.Size = new System.Drawing.Size(65, 18);
            this.lblVersionVal.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lblVersionVal.TabIndex = 23;
            this.lblVersionVal.Text = ". . . . . . . . . .";
            // 
            // lblVersion
            // 
            this.lblVersion.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblVersion.AutoSize = true;
            this.lblVersion.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblVersion.ForeColor = System.Drawing.Color.Black;
            this.lblVersion.Location = new System.Drawing.Point(170, 72);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(122, 15);
            this.lblVersion.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lblVersion.TabIndex = 22;
            this.lblVersion.Text = "Versión de la aplicación:";
            this.lblVersion.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lblMailVal
            // 
            this.lblMailVal.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblMailVal.AutoSize = true;
            this.lblMailVal.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMailVal.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMailVal.ForeColor = System.Drawing.Color.Black;
            this.lblMailVal.Location = new System.Drawing.Point(295, 49);
            this.lblMailVal.Margin = new System.Windows.Forms.Padding(0);
            this.lblMailVal.Name = "lblMailVal";
            this.lblMailVal.Size = new System.Drawing.Size(65, 18);
            this.lblMailVal.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lblMailVal.TabIndex = 19;
            this.lblMailVal.Text = ". . . . . . . . . .";
            // 
            // lblApellidoVal
            // 
            this.lblApellidoVal.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblApellidoVal.AutoSize = true;
            this.lblApellidoVal.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblApellidoVal.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblApellidoVal.ForeColor = System.Drawing.Color.Black;
            this.lblApellidoVal.Location = new System.Drawing.Point(295, 28);
            this.lblApellidoVal.Margin = new System.Windows.Forms.Padding(0);
            this.lblApellidoVal.Name = "lblApellidoVal";
            this.lblApellidoVal.Size = new System.Drawing.Size(65, 18);
            this.lblApellidoVal.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lblApellidoVal.TabIndex = 18;
            this.lblApellidoVal.Text = ". . . . . . . . . .";
            // 
            // lblNombreVal
            // 
            this.lblNombreVal.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblNombreVal.AutoSize = true;
            this.lblNombreVal.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblNombreVal.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNombreVal.ForeColor = System.Drawing.Color.Black;
            this.lblNombreVal.Location = new System.Drawing.Point(295, 7);
            this.lblNombreVal.Margin = new System.Windows.Forms.Padding(0);
            this.lblNombreVal.Name = "lblNombreVal";
            this.lblNombreVal.Size = new System.Drawing.Size(65, 18);
            this.lblNombreVal.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lblNombreVal.TabIndex = 17;
            this.lblNombreVal.Text = ". . . . . . . . . .";
            // 
            // lblMail
            // 
            this.lblMail.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblMail.AutoSize = true;
            this.lblMail.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMail.ForeColor = System.Drawing.Color.Black;
            this.lblMail.Location = new System.Drawing.Point(255, 51);
            this.lblMail.Name = "lblMail";
            this.lblMail.Size = new System.Drawing.Size(37, 15);
            this.lblMail.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lblMail.TabIndex = 14;
            this.lblMail.Text = "E-Mail:";
            this.lblMail.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lblApellido
            // 
            this.lblApellido.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblApellido.AutoSize = true;
            this.lblApellido.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblApellido.ForeColor = System.Drawing.Color.Black;
            this.lblApellido.Location = new System.Drawing.Point(247, 30);
            this.lblApellido.Name = "lblApellido";
            this.lblApellido.Size = new System.Drawing.Size(45, 15);
            this.lblApellido.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lblApellido.TabIndex = 13;
            this.lblApellido.Text = "Apellido:";
            this.lblApellido.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lblNombre
            // 
            this.lblNombre.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblNombre.AutoSize = true;
            this.lblNombre.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblNombre.ForeColor = System.Drawing.Color.Black;
            this.lblNombre.Location = new System.Drawing.Point(247, 9);
            this.lblNombre.Name = "lblNombre";
            this.lblNombre.Size = new System.Drawing.Size(45, 15);
            this.lblNombre.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lblNombre.TabIndex = 12;
            this.lblNombre.Text = "Nombre:";
            this.lblNombre.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // MiCuenta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.panelEx1);
            this.Name = "MiCuenta";
            this.Load += new System.EventHandler(this.MiCuenta_Load);
            this.panelEx1.ResumeLayout(false);
            this.pnlInfo.ResumeLayout(false);
            this.pnlLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvEmpresa)).EndInit();
            this.pnlRight.ResumeLayout(false);
            this.pnlRegistro.ResumeLayout(false);
            this.pnlRegistro.PerformLayout();
            this.pnlDatos.ResumeLayout(false);
            this.pnlDatos.PerformLayout();
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.ButtonX btnCancelarEmpresa;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboEmpresas;
        private DevComponents.DotNetBar.Controls.TextBoxX txtNroCliente;
        private DevComponents.DotNetBar.ButtonX btnAgregarEmpresa;
        private DevComponents.DotNetBar.LabelX lblEmpresaCliente;
        private DevComponents.DotNetBar.LabelX lblEmpresaDescuento;
        private DevComponents.DotNetBar.LabelX lblEmpresaIncremento;
        private DevComponents.DotNetBar.LabelX lblEmpresaCUIT;
        private DevComponents.DotNetBar.LabelX lblEmpresaNombre;
        private DevComponents.DotNetBar.PanelEx pnlDatos;
        private DevComponents.DotNetBar.LabelX lblVersionVal;
        private DevComponents.DotNetBar.LabelX lblVersion;
        private DevComponents.DotNetBar.LabelX lblMailVal;
        private DevComponents.DotNetBar.LabelX lblApellidoVal;
        private DevComponents.DotNetBar.LabelX lblNombreVal;
        private DevComponents.DotNetBar.LabelX lblMail;
        private DevComponents.DotNetBar.LabelX lblApellido;
        private DevComponents.DotNetBar.LabelX lblNombre;
        /// <summary>
        /// Bound in CargarDatosUsuario. It is read-only for Vendedor users, set in the constructor.
        /// </summary>
        private Briletia.Ventas.Cliente.JALTATOR.UserControls.TMDataGridView dgvEmpresa;
        private DevComponents.DotNetBar.PanelEx pnlRegistrarse;
        private DevComponents.DotNetBar.PanelEx pnlEmpresas;
        private DevComponents.DotNetBar.PanelEx pnlInfo;
        private DevComponents.DotNetBar.PanelEx pnlRight;
        private DevComponents.DotNetBar.PanelEx pnlLeft;
        /// <summary>
        /// Its ExpandableControl is pnlRight, so collapsing it hides the registration and key area.
        /// </summary>
        private DevComponents.DotNetBar.ExpandableSplitter Splitter;
        /// <summary>
        /// The mask "00-00000000-0" limits input to the digits of the CUIT layout.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox txtCUIT;
        private DevComponents.DotNetBar.PanelEx pnlCambioPass;
        private DevComponents.DotNetBar.PanelEx pnlRegistro;
        private Briletia.Ventas.Cliente.JALTATOR.UserControls.ucCambiarPassword ucCambiarPassword1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEmpresa;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCliente;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCUIT;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRazonSocial;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescuento;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIncremento;
        private System.Windows.Forms.DataGridViewTextBoxColumn colActiva;
        /// <summary>
        /// Its MayorValorAdmitido also bounds the Descuento column in the grid.
        /// </summary>
        private Briletia.Ventas.Cliente.JALTATOR.UserControls.ucNumero ucDescuento;
        /// <summary>
        /// Its MayorValorAdmitido also bounds the Incremento column in the grid.
        /// </summary>
        private Briletia.Ventas.Cliente.JALTATOR.UserControls.ucNumero ucIncremento;
        private DevComponents.DotNetBar.ButtonX btnEliminarSuscripcion;
        private DevComponents.DotNetBar.ButtonX btnConfigurarProxy;
        /// <summary>
        /// Its caption is set in MiCuenta_Load from the session token rather than in the designer.
        /// </summary>
        private DevComponents.DotNetBar.ButtonX btnGestionClave;
        private DevComponents.DotNetBar.ButtonX btnOlvideClave;

        #endregion

    }
}
