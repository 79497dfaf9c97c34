/*
 * Runs the dialog that assembles a cash settlement from unsettled receipts, their values and
 * reported deposits. A single view object holds the state. Picking a company asks the controller
 * to fill it, and each later change sends it back and swaps in the returned copy: clicking a
 * receipt row, toggling a deposit checkbox, leaving the retention field or reporting a new
 * deposit. After every swap the grids that changed are rebound and MostrarTotales redraws the
 * amounts. Generating first warns about deposits left unchecked while cash is pending, then
 * creates the settlement, downloads its compressed PDF, saves it where the user picks and opens
 * it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Linq;
using Briletia.Ventas.Cliente.JALTATOR.Controladores;
using Briletia.Ventas.Cliente.JALTATOR.Views;
using Briletia.Ventas.Cliente.JALTATOR.Utiles;
using Briletia.Ventas.Cliente.JALTATOR.Helper;
using Briletia.Ventas.Cliente.JALTATOR.Vistas;
using Briletia.Ventas.DB.DataHelper;

namespace Briletia.Ventas.Cliente.JALTATOR.Forms
{
    public partial class RendicionDetalle : Form
    {
        /// <summary>
        /// Shared state for every handler. Each controller call takes it and returns a replacement,
        /// which is always stored here before grids or totals read from it.
        /// </summary>
        private RendicionView View = null;
        private RendicionController Controller = null;

        /// <summary>
        /// The controller is bound to the logged-in user for the life of the form. The view starts
        /// empty and gets its company ID only when the combo selection changes.
        /// </summary>
        public RendicionDetalle()
        {
            this.InitializeComponent();
            this.lblTitulo.BackColor = Briletia.Ventas.Cliente.JALTATOR.Helper.Globales.ColorPaneles;
            this.Controller = new RendicionController(Helper.Globales.UsuarioLogueado);
            this.View = new RendicionView();
        }

        private void RendicionDetalle_Load(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                this.dgvDepositos.AutoGenerateColumns = false;
                this.dgvRecibos.AutoGenerateColumns = false;
                this.dgvValores.AutoGenerateColumns = false;

                this.cboEmpresas.DisplayMember = "Nombre";
                this.cboEmpresas.ValueMember = "EmpresaID";

                List<EmpresaDTO> empresas = new List<EmpresaDTO>();
                // A placeholder with ID 0 always comes first, so "no company" is sent to the
                // controller as 0.
                empresas.Add(new EmpresaDTO(0, "-- Seleccionar --"));

                List<EmpresaDTO> dtos = EmpresaHelper.DevolverEmpresas();
                // A null or empty result leaves only the placeholder in the list.
                if (dtos != null && dtos.Count > 0)
                {
                    empresas.AddRange(dtos);
                }

                // Binding the list selects its first entry, the placeholder, which raises
                // cboEmpresas_SelectedIndexChanged and loads the initial view for ID 0.
                this.cboEmpresas.DataSource = new Utiles.SortableBindingList<EmpresaDTO>(empresas);

                this.Cursor = Cursors.Default;
            }
            catch (System.Web.Services.Protocols.SoapException se)
            {
                this.Cursor = Cursors.Default;
                Briletia.Ventas.Cliente.JALTATOR.Utiles.Log.LogError(this.Name, se);
                MessageBox.Show(Briletia.Ventas.Cliente.JALTATOR.Utiles.Configuracion.GetExcepcionInfo(se), "Briletia Ventas", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                Briletia.Ventas.Cliente.JALTATOR.Utiles.Log.LogError(this.Name + ".RendicionDetalle_Load()", ex);
                MessageBox.Show("Se produjo un error al intentar cargar los datos en la interfaz.", "Briletia Ventas", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Reloads everything for the chosen company: receipts, reported deposits and values are
        /// all replaced and rebound.
        /// </summary>
        private void cboEmpresas_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // Reset first so that a missing selection sends 0 instead of the previous
                // company's ID. The cast below needs SelectedValue to be a boxed int, which
                // EmpresaID supplies.
                this.View.EmpresaID = 0;
                if (this.cboEmpresas.SelectedItem != null)
                {
                    this.View.EmpresaID = (int)this.cboEmpresas.SelectedValue;
                }

                this.View = Utils.ActionResultToView<RendicionView>(this.Controller.IniciarVistaRendicion(this.View));

                // New BindingList wrappers are made on each load because the view, and with it
                // each list, has just been replaced.
                this.dgvRecibos.DataSource = new System.ComponentModel.BindingList<ReciboDTO>(this.View.RecibosSinRendir);
                this.dgvDepositos.DataSource = new System.ComponentModel.BindingList<DepositoInformadoDTO>(this.View.DepositosInformados);
                this.dgvValores.DataSource = new System.ComponentModel.BindingList<ValorOrdenPagoDTO>(this.View.ValoresFiltrados);

                this.MostrarTotales();

                this.Cursor = Cursors.Default;
            }
            catch (System.Web.Services.Protocols.SoapException se)
            {
                this.Cursor = Cursors.Default;
                Briletia.Ventas.Cliente.JALTATOR.Utiles.Log.LogError(this.Name, se);
                MessageBox.Show(Briletia.Ventas.Cliente.JALTATOR.Utiles.Configuracion.GetExcepcionInfo(se), "Briletia Ventas", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                Briletia.Ventas.Cliente.JALTATOR.Utiles.Log.LogError(this.Name + ".cboEmpresas_SelectedIndexChanged()", ex);
                MessageBox.Show("Se produjo un error al intentar cargar los recibos.", "Briletia Ventas", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Receipts can only be settled as a leading run of rows. Clicking a row checks it and
        /// every row above it and unchecks every row below. For example, with five rows, clicking
        /// row 2 checks rows 0, 1 and 2 and unchecks rows 3 and 4. The checkbox column is
        /// read-only, so this handler is the only way the selection changes.
        /// </summary>
        private void dgvRecibos_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Header clicks report a row index of -1 and are ignored.
                if (e.RowIndex < 0) { return; }

                for (int i = 0; i < this.dgvRecibos.RowCount; i++)
                {
                    if (i <= e.RowIndex)
                    {
                        this.dgvRecibos[this.colCheckbox.Index, i].Value = true;
                    }
                    else
                    {
                        this.dgvRecibos[this.colCheckbox.Index, i].Value = false;
                    }
                }

                // The controller recomputes from the receipts' Rendir flags just set through the
                // bound column. Only the values grid is rebound, since only the filtered values
                // depend on which receipts are chosen.
                this.View = Utils.ActionResultToView<RendicionView>(this.Controller.ModificarRecibosSelecionados(this.View));
                this.dgvValores.DataSource = new System.ComponentModel.BindingList<ValorOrdenPagoDTO>(this.View.ValoresFiltrados);
                this.MostrarTotales();
            }
            catch (System.Web.Services.Protocols.SoapException se)
            {
                this.Cursor = Cursors.Default;
                Briletia.Ventas.Cliente.JALTATOR.Utiles.Log.LogError(this.Name, se);
                MessageBox.Show(Briletia.Ventas.Cliente.JALTATOR.Utiles.Configuracion.GetExcepcionInfo(se), "Briletia Ventas", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                Briletia.Ventas.Cliente.JALTATOR.Utiles.Log.LogError(this.Name + ".dgvRecibos_CellClick()", ex);
                MessageBox.Show("Se produjo un error al intentar calcular la rendición.", "Briletia Ventas", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Toggles one deposit, and only when the click lands on its checkbox cell. Clicks on any
        /// other column, or on the header, do nothing.
        /// </summary>
        private void dgvDepositos_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex < 0 || e.ColumnIndex != this.colDCheckbox.Index) { return; }

                this.dgvDepositos[this.colDCheckbox.Index, e.RowIndex].Value = !(bool)this.dgvDepositos[this.colDCheckbox.Index, e.RowIndex].Value;

                // The deposits grid is not rebound here. The toggled cell already shows the new
                // state, so only the totals are refreshed.
                this.View = Utils.ActionResultToView<RendicionView>(this.Controller.ModificarDepositosSelecionados(this.View));

                this.MostrarTotales();
            }
            catch (System.Web.Services.Protocols.SoapException se)
            {
                this.Cursor = Cursors.Default;
                Briletia.Ventas.Cliente.JALTATOR.Utiles.Log.LogError(this.Name, se);
                MessageBox.Show(Briletia.Ventas.Cliente.JALTATOR.Utiles.Configuracion.GetExcepcionInfo(se), "Briletia Ventas", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                Briletia.Ventas.Cliente.JALTATOR.Utiles.Log.LogError(this.Name + ".dgvDepositos_CellClick()", ex);
                MessageBox.Show("Se produjo un error al intentar calcular la rendición.", "Briletia Ventas", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Commits the retention amount when focus leaves the field. Valor is cast to decimal for
        /// the controller.
        /// </summary>
        private void ucAdelanto_Leave(object sender, EventArgs e)
        {
            try
            {
                this.View = Utils.ActionResultToView<RendicionView>(this.Controller.ModificarRetencionACuenta((decimal)ucAdelanto.Valor, this.View));

                // Undoes the left alignment set on Enter. MostrarTotales then overwrites the
                // field's text with the amount the controller kept.
                this.ucAdelanto.TextAlign = HorizontalAlignment.Right;
                this.MostrarTotales();
            }
            catch (Exception ex)
            {
                Briletia.Ventas.Cliente.JALTATOR.Utiles.Log.LogError(this.Name + ".ucAdelanto_Leave()", ex);
                MessageBox.Show("Se produjo un error al intentar calcular la rendición.", "Briletia Ventas", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Left alignment and a full selection let the user type over the formatted currency text.
        /// </summary>
        private void ucAdelanto_Enter(object sender, EventArgs e)
        {
            this.ucAdelanto.TextAlign = HorizontalAlignment.Left;
            this.ucAdelanto.SelectAll();
        }

        /// <summary>
        /// Generates the settlement after confirmation. Pending cash (EfectivoARendir above 0)
        /// triggers one of two warnings, and answering No returns without generating.
        /// </summary>
        private void btnGenerar_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("¿Confirma que desea generar la rendición?", "Briletia Ventas", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    StringBuilder msgRendir = new StringBuilder();
                    if (View.EfectivoARendir > 0)
                    {
                        // First case: an unchecked deposit whose amount equals the pending cash
                        // exactly, such as cash 1500 and an unchecked deposit of 1500. It probably
                        // covers that cash.
                        DepositoInformadoDTO deposito = View.DepositosInformados.Where(d => d.Importe == View.EfectivoARendir && !d.Rendir).FirstOrDefault();
                        if (deposito != null)
                        {
                            msgRendir.AppendLine("Se encontró un depósito sin seleccionar por el mismo importe que el efectivo a rendir.");
                            msgRendir.AppendLine("");
                            msgRendir.AppendLine("¿Desea de todas formas rendir el efecitvo?");
                            if (MessageBox.Show(msgRendir.ToString(), "Briletia Ventas", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                            {
                                // Finds the first grid row whose checkbox is off and whose amount
                                // equals the matching deposit's. It selects that row and focuses
                                // its checkbox cell so the user can tick it with one click.
                                foreach (DataGridViewRow row in this.dgvDepositos.Rows)
                                {
                                    if (!Convert.ToBoolean(row.Cells[this.colDCheckbox.Index].Value) && Convert.ToDecimal(row.Cells[this.colDImporte.Index].Value) == deposito.Importe)
                                    {
                                        this.dgvDepositos.Rows[row.Index].Selected = true;
                                        this.dgvDepositos.CurrentCell = this.dgvDepositos.Rows[row.Index].Cells[this.colDCheckbox.Index];
                                        return;
                                    }
                                }
                                return;
                            }
                        }
                        else
                        {
                            // Second case: no exact match, so every unchecked deposit of any
                            // amount is counted. For example, unchecked deposits of 800 and 200
                            // against cash of 1500 give a count of 2 and the plural message.
                            int count = View.DepositosInformados.Where(d => !d.Rendir).Select(d => d.Importe).Count();

                            if (count > 0)
                            {
                                msgRendir = new StringBuilder();
                                if (count == 1)
                                {
                                    msgRendir.AppendLine("Se encontró un depósito sin seleccionar.");
                                }
                                else
                                {
                                    msgRendir.AppendLine("Se encontron " + count.ToString() + " depósitos sin seleccionar.");
                                }
                                msgRendir.AppendLine("");
                                msgRendir.AppendLine("¿Desea de todas formas rendir el efecitvo?");

                                if (MessageBox.Show(msgRendir.ToString(), "Briletia Ventas", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                                {
                                    return;
                                }
                            }
                        }
                    }

                    this.Cursor = Cursors.WaitCursor;
                    // The trimmed shipment number is stored on the view before the controller
                    // builds the settlement. The returned view carries the RendicionID used below.
                    this.View.NumeroEnvio = this.txtNumeroEnvio.Text.Trim();
                    this.View = Utils.ActionResultToView<RendicionView>(this.Controller.GenerarRendicion(this.View));

                    // The PDF comes from the sales web service through the session's proxy. It is
                    // requested by user ID, email, the new settlement's ID and the machine name,
                    // and arrives compressed.
                    var ventasProxy = new Briletia.Ventas.Cliente.JALTATOR.Ventas.Ventas();
                    ventasProxy.Proxy = Briletia.Ventas.Cliente.JALTATOR.Controladores.BriletiaJALTATORControlador.ObtenerProxy(Program.BriletiaJALTATORSesionView);
                    byte[] pdf = ventasProxy.ObtenerRendicionEnPDF(Helper.Globales.UsuarioLogueado.Id.Value,
                                                                   Helper.Globales.UsuarioLogueado.Email,
                                                                   this.View.RendicionID,
                                                                   Helper.Globales.NombreEquipo);
                    pdf = Compression.DeCompress(pdf);
                    this.Cursor = Cursors.Default;

                    this.saveFileDialog.Title = "Guardar rendición";
                    // The default file name zero-pads the ID to ten digits. For example, ID 42
                    // gives REN_0000000042.pdf.
                    this.saveFileDialog.FileName = "REN_" + View.RendicionID.ToString().PadLeft(10, '0') + ".pdf";
                    if (this.saveFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        System.IO.File.WriteAllBytes(this.saveFileDialog.FileName, pdf);
                        var process = new System.Diagnostics.Process();
                        process.EnableRaisingEvents = false;
                        // Shell execution opens the saved file in whatever program the system
                        // associates with PDF files.
                        process.StartInfo.UseShellExecute = true;
                        process.StartInfo.FileName = this.saveFileDialog.FileName;
                        process.Start();
                    }
                    // The settlement already exists at this point. The success message and the OK
                    // result follow even when the user cancels the save dialog.
                    MessageBox.Show("La rendición se generó correctamente", "Briletia Ventas", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
            catch (BriletiaException briletia)
            {
                // Its message is shown as it is and, unlike the other catch branches, is not
                // logged.
                this.Cursor = Cursors.Default;
                MessageBox.Show(briletia.Message, "Briletia Ventas", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (System.Web.Services.Protocols.SoapException se)
            {
                this.Cursor = Cursors.Default;
                Briletia.Ventas.Cliente.JALTATOR.Utiles.Log.LogError(this.Name, se);
                MessageBox.Show(Briletia.Ventas.Cliente.JALTATOR.Utiles.Configuracion.GetExcepcionInfo(se), "Briletia Ventas", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                Briletia.Ventas.Cliente.JALTATOR.Utiles.Log.LogError(this.Name + ".dgvRecibos_CellEndEdit()", ex);
                MessageBox.Show("Se produjo un error al intentar calcular la rendición.", "Briletia Ventas", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the deposit-reporting dialog, prefilled with the pending cash and the selected
        /// company. The company is passed as null when nothing is selected or the placeholder (ID
        /// 0) is chosen.
        /// </summary>
        private void btnInformarDeposito_Click(object sender, EventArgs e)
        {
            try
            {
                // Captured before the dialog and the reload, so the later match uses the cash
                // amount the user was asked to deposit.
                decimal importe = this.View.EfectivoARendir;
                int? empresaID = null;
                if ((this.cboEmpresas.SelectedItem != null) && (Convert.ToInt32(this.cboEmpresas.SelectedValue.ToString()) > 0))
                {
                    empresaID = Convert.ToInt32(this.cboEmpresas.SelectedValue.ToString());
                }
                Deposito informarDeposito = new Deposito((double)importe, empresaID);
                if (informarDeposito.ShowDialog() == DialogResult.OK)
                {
                    this.Cursor = Cursors.WaitCursor;
                    // Reloads the reported deposits so the one just entered appears.
                    this.View = Utils.ActionResultToView<RendicionView>(this.Controller.ActualizarDepositosInformados(this.View, true));

                    // Auto-checks the first unchecked deposit whose amount equals the captured
                    // cash, then lets the controller recompute. If nothing matches, nothing is
                    // checked.
                    DepositoInformadoDTO deposito = this.View.DepositosInformados.Where(d => !d.Rendir && d.Importe == importe).FirstOrDefault();
                    if (deposito != null)
                    {
                        deposito.Rendir = true;
                        this.View = Utils.ActionResultToView<RendicionView>(this.Controller.ModificarDepositosSelecionados(this.View));
                    }

                    // Rebound because the deposit list was replaced by the reload.
                    this.dgvDepositos.DataSource = new System.ComponentModel.BindingList<DepositoInformadoDTO>(this.View.DepositosInformados);
                    this.MostrarTotales();
                    this.Cursor = Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                Briletia.Ventas.Cliente.JALTATOR.Utiles.Log.LogError(this.Name + ".btnInformarDeposito_Click()", ex);
                MessageBox.Show("Se produjo un error al intentar informar el depósito.", "Briletia Ventas", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Copies every total from the view into the labels, using the current culture's currency
        /// format.
        /// </summary>
        private void MostrarTotales()
        {
            this.lblTotalRecibos.Text = string.Format("{0:C}", this.View.TotalRecibos);
            this.lblDepositos.Text = string.Format("{0:C}", this.View.TotalDepositosInformadosSeleccionados);
            this.lblValores.Text = string.Format("{0:C}", this.View.TotalValoresRecibos);
            this.lblEfectivo.Text = string.Format("{0:C}", this.View.EfectivoARendir);
            // Overwrites the retention input too, so after any recalculation it shows the
            // controller's figure and not what was typed.
            this.ucAdelanto.Text = string.Format("{0:C}", this.View.RetencionACuenta);

            // Pending cash is drawn in bold red. Only then is the deposit-reporting button
            // visible, since the designer starts it hidden and this is the only place that changes
            // it.
            if (this.View.EfectivoARendir > 0)
            {
                // A new Font is built on each call because a Font's style cannot be changed in
                // place.
                this.lblEfectivo.Font = new Font(this.lblEfectivo.Font.FontFamily, this.lblEfectivo.Font.Size, FontStyle.Bold);

                this.lblEfectivo.ForeColor = Color.Red;
                this.label10.ForeColor = Color.Red;

                this.btnInformarDeposito.Visible = true;
            }
            else
            {
                this.lblEfectivo.Font = new Font(this.lblEfectivo.Font.FontFamily, this.lblEfectivo.Font.Size, FontStyle.Regular);

                this.lblEfectivo.ForeColor = Color.Black;
                this.label10.ForeColor = Color.Black;

                this.btnInformarDeposito.Visible = false;
            }

            this.lblTotalValores.Text = string.Format("{0:C}", this.View.TotalValores);

            this.lblTotalDepositosInformados.Text = string.Format("{0:C}", this.View.TotalDepositosInformados);
        }
    }
}
