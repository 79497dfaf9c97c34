using System;
using System.Collections.Generic;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using Briletia.Ventas.Cliente.JALTATOR.Controladores;
using Briletia.Ventas.Cliente.JALTATOR.Helper;
using Briletia.Ventas.Cliente.JALTATOR.Utiles;
using Briletia.Ventas.Cliente.JALTATOR.Views;
using Briletia.Ventas.Cliente.JALTATOR.Vistas;
using Briletia.Ventas.DB.DataHelper;

namespace Briletia.Ventas.Cliente.JALTATOR.Forms
{
    /// <summary>
    /// Informa al servidor un depósito bancario de una empresa (RendicionController.InformarDeposito).
    /// Desde la rendición llega con el importe del efectivo a rendir y la empresa elegida.
    /// Cierra con OK cuando el depósito quedó informado.
    /// </summary>
    public partial class Deposito : Form
    {
        private double? Importe = null;
        private int? EmpresaID = null;

        public Deposito()
        {
            InitializeComponent();
            lblTitulo.BackColor = Globales.ColorPaneles;
        }

        public Deposito(double importe, int? empresaID)
            : this()
        {
            this.Importe = importe;
            this.EmpresaID = empresaID;
        }

        private void Deposito_Load(object sender, EventArgs e)
        {
            try
            {
                // Same list as the settlement screens: the placeholder with ID 0 heads it.
                this.cboEmpresas.DisplayMember = "Nombre";
                this.cboEmpresas.ValueMember = "EmpresaID";
                List<EmpresaDTO> empresas = new List<EmpresaDTO>();
                empresas.Add(new EmpresaDTO(0, "-- Seleccionar --"));
                List<EmpresaDTO> dtos = EmpresaHelper.DevolverEmpresas();
                if (dtos != null && dtos.Count > 0)
                {
                    empresas.AddRange(dtos);
                }
                this.cboEmpresas.DataSource = empresas;

                if (this.EmpresaID.HasValue)
                {
                    this.cboEmpresas.SelectedValue = this.EmpresaID.Value;
                }
                else if (this.cboEmpresas.Items.Count == 2)
                {
                    this.cboEmpresas.SelectedIndex = 1;
                }

                if (this.Importe.HasValue)
                {
                    this.ucImporte.Valor = this.Importe.Value;
                }
            }
            catch (Exception ex)
            {
                Log.LogError(this.Name + ".Deposito_Load()", ex);
                MessageBox.Show("Se produjo un error al intentar cargar los datos en la interfaz.", "Briletia Ventas", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Validates company, amount, bank and number in that order (the same checks and messages as
        /// the deposit tab of ucValorDetalle) and then reports the deposit.
        /// </summary>
        private void btnAceptar_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.cboEmpresas.SelectedValue == null || (int)this.cboEmpresas.SelectedValue <= 0)
                {
                    cboEmpresas.Focus();
                    MessageBox.Show("Debe seleccionar la empresa", "Depósitos", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (ucImporte.GetDecimal() == null)
                {
                    ucImporte.Focus();
                    if (string.IsNullOrEmpty(ucImporte.Text))
                    {
                        MessageBox.Show("El importe es requerido", "Depósitos", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        MessageBox.Show("El importe es incorrecto", "Depósitos", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    return;
                }
                if (ucImporte.GetDecimal() <= 0)
                {
                    ucImporte.Focus();
                    MessageBox.Show("El importe debe ser mayor a cero", "Depósitos", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (ucBanco.Text.Length < 3)
                {
                    ucBanco.Focus();
                    MessageBox.Show("El código del banco debe tener 3 dígitos", "Depósitos", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (string.IsNullOrEmpty(txtNumero.Text))
                {
                    txtNumero.Focus();
                    MessageBox.Show("El número es requerido", "Depósitos", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                this.Cursor = Cursors.WaitCursor;
                InformarDepositoView view = new InformarDepositoView();
                view.EmpresaID = (int)this.cboEmpresas.SelectedValue;
                view.Importe = ucImporte.GetDecimal().Value;
                view.Fecha = dtpFecha.Value.Date;
                view.Banco = ucBanco.Text.PadLeft(3, '0');
                view.Numero = txtNumero.Text;
                view.Nota = txtNota.Text;

                RendicionController controller = new RendicionController(Globales.UsuarioLogueado);
                controller.InformarDeposito(view);
                this.Cursor = Cursors.Default;

                MessageBox.Show("El depósito se informó con éxito", "Briletia Ventas", MessageBoxButtons.OK, MessageBoxIcon.Information);
                DialogResult = DialogResult.OK;
            }
            catch (SoapException se)
            {
                this.Cursor = Cursors.Default;
                Log.LogError(this.Name + ".btnAceptar_Click()", se);
                MessageBox.Show(Configuracion.GetExcepcionInfo(se), "Briletia Ventas", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                Log.LogError(this.Name + ".btnAceptar_Click()", ex);
                MessageBox.Show("Se produjo un error al intentar informar el depósito.", "Briletia Ventas", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
