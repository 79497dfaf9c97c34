/*
 * Wraps a combo box of ClienteDTO entries that starts with a "-- Seleccionar --" item whose ID is
 * 0, and reports selection changes through its own SelectedIndexChanged event. FillClientes takes
 * its clients from the static CLIENTES cache, which is loaded from ClienteHelper and shared by
 * every instance. FillClientesEnElCarro asks ClienteHelper on each call. lastSelectionIndex holds
 * the last index reported, so Enter and Leave raise the event only when the index has moved since
 * then. Pressing Enter searches the displayed text, and the checkbox re-sorts the bound list while
 * keeping the selected client. Caught errors go to LogErrorMethod when one is set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Briletia.Ventas.Cliente.JALTATOR.UserControls;
using Briletia.Ventas.Cliente.JALTATOR.Vistas;
using Briletia.Ventas.Cliente.JALTATOR.Helper;
using System.Windows.Forms.VisualStyles;
using System.Drawing.Drawing2D;
using Briletia.Ventas.Cliente.JALTATOR.Utiles;
using System.Linq;

namespace Briletia.Ventas.Cliente.JALTATOR.UserControls
{
    /// <summary>
    /// Comboclientes
    /// </summary>
    public partial class ucClientes : UserControl
    {
        public delegate void LogErrorDelegate(Exception ex);
        /// <summary>
        /// Optional handler for exceptions caught inside the control; when it is null, LogError
        /// discards them.
        /// </summary>
        public LogErrorDelegate LogErrorMethod;
        [DefaultValue(true)]
        [Description("True para que en caso que al cargar el combo haya solo un cliente, este quede seleccionado")]
        [Category("Configuracion")]
        [Browsable(true)]
        public bool AutoSelectIfOnlyOne
        {
            get { return autoselectIfOnlyOne; }
            set { autoselectIfOnlyOne = value; }
        }
        bool addUnselectedOption;
        private bool autoselectIfOnlyOne = true;
        /// <summary>
        /// Static, so one load serves all instances. FillClientes reloads it only when it is null
        /// or empty, so it is not refreshed while it holds any client.
        /// </summary>
        public static List<ClienteDTO> CLIENTES;
        public delegate void SelectedIndexChangedEventHandler(object sender, EventArgs e);

        /// <summary>
        /// ClienteID de la empresa que está eligiendo
        /// </summary>
        public int? SelectedValue
        {
            get
            {
                // No selection gives null, but the placeholder item gives 0.
                if (cboClientes.SelectedItem != null)
                {
                    return (int)cboClientes.SelectedValue;
                }
                return null;
            }
            set { cboClientes.SelectedValue = value; }
        }
        /// <summary>
        /// Empresa Seleccionada o vacío
        /// </summary>
        public override string Text
        {
            get
            {
                // Returns the display text only for a real client; the placeholder (ID 0) and no
                // selection both give an empty string.
                if (cboClientes.SelectedItem != null
                    && (int)cboClientes.SelectedValue > 0)
                {
                    return cboClientes.Text;
                }
                return "";
            }
        }
        public bool AddUnselectedOption
        {
            get { return addUnselectedOption; }
            set { addUnselectedOption = value; }
        }
        /// <summary>
        /// Ordenar por Codigo, si esta false, ordena por RazonSocial
        /// </summary>
        public bool OrdenarPorCodigo
        {
            get { return chkPorCodigo.Checked; }
            set { chkPorCodigo.Checked = value; }
        }

        /// <summary>
        /// -1 means nothing has been reported yet. KeyUp and Leave compare it with SelectedIndex so
        /// the same selection is not reported twice.
        /// </summary>
        int lastSelectionIndex = -1;

        public ucClientes()
        {
            InitializeComponent();
        }

        private string _DialogoTitulo = "Clientes";
        public string DialogoTitulo {
            get { return _DialogoTitulo; }
            set { _DialogoTitulo = value; }
        }

        public event SelectedIndexChangedEventHandler SelectedIndexChanged;

        protected void cboClientes_SelectedIndexChanged(object sender, EventArgs e)
        {
            lastSelectionIndex = cboClientes.SelectedIndex;
            if (SelectedIndexChanged != null)
                SelectedIndexChanged(sender, e);
        }

        private void chkPorCodigo_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The sort below needs a list already bound by one of the Fill methods.
                if (cboClientes.Items.Count == 0)
                    return;
                
                // Re-sorting keeps the same ClienteDTO instances, so assigning this object back
                // selects the same client at its new position.
                object value = cboClientes.SelectedItem;
                // The handler is detached so that rebinding and reselecting do not report a change
                // for the same client. The index may still move, and Leave will report that later.
                cboClientes.SelectedIndexChanged -= new System.EventHandler(this.cboClientes_SelectedIndexChanged);

                List<ClienteDTO> lista = (List<ClienteDTO>)cboClientes.DataSource;
                if (chkPorCodigo.Checked)
                {
                    cboClientes.DataSource = lista.OrderBy(x => x.ClienteNumero).ToList();
                }
                else
                {
                    cboClientes.DataSource = lista.OrderBy(x => x.RazonSocial).ToList();
                }
                cboClientes.SelectedItem = value;
                cboClientes.SelectedIndexChanged += new System.EventHandler(this.cboClientes_SelectedIndexChanged);
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        private void cboClientes_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Only Enter is handled; other keys keep the normal combo behavior.
                if (e.KeyCode == Keys.Return)
                {
                    string textoBuscar = cboClientes.Text;
                    // After a match, the found fragment is left highlighted, so pressing Enter
                    // again searches that fragment instead of the whole name. For example, typing
                    // "per" finds "PEREZ ..." and highlights "PER", and the next Enter looks for
                    // "PER" from the following item.
                    if (!string.IsNullOrEmpty(cboClientes.SelectedText))
                    {
                        textoBuscar = cboClientes.SelectedText;
                    }
                    //cambio en la seleccion
                    if (string.IsNullOrEmpty(textoBuscar))
                    {
                        // With no text there is nothing to search, so Enter only confirms the
                        // current choice and reports it if it differs from the last one reported.
                        if (lastSelectionIndex != cboClientes.SelectedIndex)
                        {
                            lastSelectionIndex = cboClientes.SelectedIndex;
                            if (SelectedIndexChanged != null)
                                SelectedIndexChanged(sender, e);
                        }
                        return;
                    }
                    
                    string atributoBusqueda = cboClientes.DisplayMember;
                    
                    int startIndex;
                    string atributo;
                    // Presionó CTRL+RETURN, caso de buscar hacia atrás
                    if (e.Control)
                    {
                        // Ctrl+Enter searches backward from the item before the current selection.
                        // A start below 0 is clamped to 0, so from the first item only item 0 is
                        // checked, and the search does not wrap.
                        startIndex = cboClientes.SelectedIndex - 1;
                        if (startIndex < 0)
                            startIndex = 0;
                        for (int i = startIndex; i >= 0; i--)
                        {
                            atributo = ((ClienteDTO)cboClientes.Items[i]).RazonDireccion;
                            // The match is case-insensitive because both sides are upper-cased. It
                            // reads RazonDireccion, the DisplayMember set by the Fill methods.
                            if (atributo.ToUpper().Contains(textoBuscar.ToUpper()))
                            {
                                // startIndex is reused here as the character offset of the match,
                                // so the found text is highlighted in the edit box.
                                startIndex = atributo.ToUpper().IndexOf(textoBuscar.ToUpper());
                                cboClientes.SelectedItem = cboClientes.Items[i];
                                cboClientes.Select(startIndex, textoBuscar.Length);
                                break;
                            }
                        }
                    }
                    else
                    {
                        // The forward search starts after the selection and restarts at 0 when it
                        // would pass the end. It then runs to the end without wrapping, and when
                        // nothing matches the selection is left unchanged.
                        startIndex = cboClientes.SelectedIndex + 1;
                        if (startIndex >= cboClientes.Items.Count)
                            startIndex = 0;
                        for (int i = startIndex; i < cboClientes.Items.Count; i++)
                        {
                            atributo = ((ClienteDTO)cboClientes.Items[i]).RazonDireccion;
                            if (atributo.ToUpper().Contains(textoBuscar.ToUpper()))
                            {
                                startIndex = atributo.ToUpper().IndexOf(textoBuscar.ToUpper());
                                cboClientes.SelectedItem = cboClientes.Items[i];
                                cboClientes.Select(startIndex, textoBuscar.Length);
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        private void cboClientes_Leave(object sender, EventArgs e)
        {
            //aca averigua si el combo perdio el foco porque se cambio la seleccion
            if (lastSelectionIndex != cboClientes.SelectedIndex && SelectedIndexChanged != null)
            {
                lastSelectionIndex = cboClientes.SelectedIndex;
                SelectedIndexChanged(sender, e);
            }
        }

        /// <summary>
        /// Rellena el combo sel cliente y devuelve true si la lista no está vacía
        /// </summary>
        public bool FillClientes(int empresaID)
        {
            try
            {
                // The value and display members are set before DataSource, so binding uses
                // ClienteID and RazonDireccion from the start.
                cboClientes.ValueMember = "ClienteID";
                cboClientes.DisplayMember = "RazonDireccion";

                List<ClienteDTO> clientes = new List<ClienteDTO>();
                // The Text getter and the SelectedValue = 0 reset below rely on this placeholder
                // having ID 0.
                clientes.Add(new ClienteDTO(0, "-- Seleccionar --"));
                if (ucClientes.CLIENTES == null || ucClientes.CLIENTES.Count == 0)
                {
                    CLIENTES = ClienteHelper.DevolverClientes().OrderBy(x => x.RazonSocial).ToList();
                }
                // The cache is already sorted by RazonSocial, so the filtered clients keep that
                // order after the placeholder.
                clientes.AddRange(CLIENTES.Where(x => x.EmpresaID == empresaID).ToList());
                cboClientes.DataSource = clientes;
                //es -1 porque tiene la opcion "seleccionar"
                if (autoselectIfOnlyOne && clientes.Count == 2)
                {
                    cboClientes.SelectedIndex = 1;
                }
                else 
                {
                    cboClientes.SelectedValue = 0;
                }
                // True when at least one real client follows the placeholder.
                if (clientes.Count > 1)
                    return true;

                return false;
            }
            catch (Exception ex)
            {
                // On failure the error is logged and false is returned, the same result as an
                // empty list.
                LogError(ex);
                return false;
            }
        }

        public bool FillClientesEnElCarro()
        {
            try
            {
                cboClientes.ValueMember = "ClienteID";
                cboClientes.DisplayMember = "RazonDireccion";

                List<ClienteDTO> clientes = new List<ClienteDTO>();
                clientes.Add(new ClienteDTO(0, "-- Seleccionar --"));
                // These clients are fetched on every call and are not stored in CLIENTES.
                clientes.AddRange(ClienteHelper.DevolverClientesEnElCarro());
                cboClientes.DataSource = clientes.OrderBy(x => x.RazonSocial).ToList();
                //es -1 porque tiene la opcion "seleccionar"
                if (autoselectIfOnlyOne && clientes.Count == 2)
                {
                    cboClientes.SelectedIndex = 1;
                }
                else
                {
                    cboClientes.SelectedValue = 0;
                }
                if (clientes.Count > 1)
                    return true;

                return false;
            }
            catch (Exception ex)
            {
                LogError(ex);
                return false;
            }
        }

        private void LogError(Exception ex)
        {
            if (LogErrorMethod != null)
            {
                LogErrorMethod.Invoke(ex);
            }
        }

        /// <summary>
        /// Selecciona un cliente por su clienteID
        /// </summary>
        /// <param name="clienteID">ClienteID</param>
        public void SeleccionarCliente(int clienteID)
        {
            try
            {
                // An error while selecting is logged instead of being thrown to the caller.
                this.cboClientes.SelectedValue = clienteID;
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }
    }
}
