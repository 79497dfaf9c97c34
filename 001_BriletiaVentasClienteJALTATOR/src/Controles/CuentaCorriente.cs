/*
 * Lets the user pick a company and then one of its clients, and shows that client's
 * current-account documents from the local database in a grid with their summed balance. Changing
 * the company refills the client list. Changing the client or the filter combo reloads the grid
 * through Mostrar. The update button downloads the account from the server and then shows the
 * local data again, whether or not the download worked.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Briletia.Ventas.Cliente.JALTATOR.Helper;
using Briletia.Ventas.Cliente.JALTATOR.Utiles;
using Briletia.Ventas.Cliente.JALTATOR.Vistas;
using Briletia.Ventas.DB.DataHelper;

namespace Briletia.Ventas.Cliente.JALTATOR.Controles
{
    /// <summary>
    /// Cuenta corriente de un cliente: los comprobantes guardados en la base local (todos, con
    /// saldo o vencidos) y la descarga de la cuenta actualizada desde el servidor.
    /// </summary>
    public partial class CuentaCorriente : Base
    {
        public CuentaCorriente()
        {
            InitializeComponent();
        }

        private void CuentaCorriente_Load(object sender, EventArgs e)
        {
            try
            {
                // Only the columns already defined on the grid are shown, so extra properties of
                // the bound items stay hidden.
                this.dgvCtaCte.AutoGenerateColumns = false;
                // Index 0 is read by Mostrar as the full list, 1 as documents with balance and 2
                // as overdue ones.
                this.cboMostrar.SelectedIndex = 0;

                cboEmpresas.DisplayMember = "Nombre";
                cboEmpresas.ValueMember = "EmpresaID";
                List<EmpresaDTO> empresas = new List<EmpresaDTO>();
                // The placeholder keeps ID 0 at index 0, so choosing it passes 0 to FillClientes.
                empresas.Add(new EmpresaDTO(0, "-- Seleccionar --"));
                List<EmpresaDTO> activas = EmpresaHelper.DevolverEmpresas();
                if (activas != null)
                    empresas.AddRange(activas);
                cboEmpresas.DataSource = empresas;
                // Preselects the first real company when one exists, so the client list is filled
                // as soon as the screen opens.
                if (cboEmpresas.Items.Count > 1)
                    cboEmpresas.SelectedIndex = 1;
            }
            catch (Exception ex)
            {
                Log.LogError(this.Name + ".CuentaCorriente_Load()", ex);
                MessageBox.Show("Se produjo un error al intentar cargar los datos en la interfaz.", "Briletia Ventas", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void cboEmpresas_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The placeholder's value converts to 0.
                ucClientes1.FillClientes(Convert.ToInt32(cboEmpresas.SelectedValue));
                Mostrar();
            }
            catch (Exception ex)
            {
                Log.LogError(this.Name + ".cboEmpresas_SelectedIndexChanged()", ex);
            }
        }

        private void ucClientes1_SelectedIndexChanged(object sender, EventArgs e)
        {
            Mostrar();
        }

        private void cboMostrar_SelectedIndexChanged(object sender, EventArgs e)
        {
            Mostrar();
        }

        /// <summary>
        /// Shows what the local database holds for the selected client; the helpers give null when
        /// there is nothing.
        /// </summary>
        private void Mostrar()
        {
            List<Briletia.Ventas.Interfaces.CuentaCorriente> comprobantes = null;
            int? clienteID = ucClientes1.SelectedValue;
            // A missing or non-positive ID leaves the list null, which clears the grid and shows a
            // zero balance.
            if (clienteID.HasValue && clienteID.Value > 0)
            {
                if (cboMostrar.SelectedIndex == 1)
                    comprobantes = CuentaCorrienteHelper.ComprobantesConSaldo(clienteID.Value);
                else if (cboMostrar.SelectedIndex == 2)
                    comprobantes = CuentaCorrienteHelper.ComprobantesVencidos(clienteID.Value);
                else
                    comprobantes = ClienteHelper.DevolverCtaCte(clienteID.Value);
            }
            dgvCtaCte.DataSource = comprobantes;
            // Null balances count as zero. For example, documents with 100.50, null and -20 give
            // "Saldo: 80.50", formatted with the current culture's separators.
            lblSaldo.Text = "Saldo: " + (comprobantes == null ? 0m : comprobantes.Sum(c => c.Saldo ?? 0m)).ToString("N2");
        }

        private void btnActualizar_Click(object sender, EventArgs e)
        {
            int? clienteID = ucClientes1.SelectedValue;
            if (!clienteID.HasValue || clienteID.Value <= 0)
            {
                MessageBox.Show("Debe seleccionar un cliente", "Briletia Ventas", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // The cursor is reset in both branches, because an exception skips the next line.
                CuentaCorrienteHelper.Actualizar(clienteID.Value);
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                // Actualizar has logged it; the last downloaded data is shown.
                this.Cursor = Cursors.Default;
                MessageBox.Show(Configuracion.GetExcepcionInfo(ex), "Cuenta Corriente", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            // Runs after success or failure, so the grid shows whatever the local database now
            // holds.
            Mostrar();
        }
    }
}
