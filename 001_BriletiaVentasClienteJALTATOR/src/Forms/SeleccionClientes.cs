/*
 * Lets the user pick one client per company and keeps the picks in the shared list
 * Globales.ClientesPedidos. Choosing a company in the combo loads that company's clients into
 * ucClientes1. btnSeleccionar adds the chosen client, or replaces the one already held for that
 * company after a Yes/No prompt. After each change the grid is rebuilt from the shared list, and
 * its Eliminar button removes a row's client from that list.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Metro;
using Briletia.Ventas.Cliente.JALTATOR.EF;
using Briletia.Ventas.Cliente.JALTATOR.Helper;
using Briletia.Ventas.Cliente.JALTATOR.Utiles;
using Briletia.Ventas.Cliente.JALTATOR.Vistas;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Briletia.Ventas.Cliente.JALTATOR.Forms
{
    public partial class SeleccionClientes : MetroAppForm
    {

        public SeleccionClientes()
        {
            InitializeComponent();
            // Only the designer columns are shown; each one binds to a ClienteDTO property through
            // its DataPropertyName.
            this.dgvActuales.AutoGenerateColumns = false;

            // The combo has to be filled first so that cboEmpresas_SelectedIndexChanged can load
            // clients for the selected company; FillGrid then shows any picks already in the
            // shared list.
            FillComboEmpresas();
            FillGrid();
        }

        

        private void cboEmpresas_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                CargarClientes();
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                Log.LogError(this.Name + ".cboEmpresa_SelectedIndexChanged()", ex);
            }

        }

        private void btnSeleccionar_Click(object sender, EventArgs e)
        {
            DialogResult result;
            try
            {
                // Si no tengo clientes en el array, le creo un array. Por las dudas:
                if (Globales.ClientesPedidos == null)
                {
                    Globales.ClientesPedidos = new List<EF.Cliente>();
                }

                
                // The placeholder item has value 0, so selecting it counts the same as having no
                // company selected.
                if (cboEmpresas.SelectedValue != null && Convert.ToInt32(cboEmpresas.SelectedValue)!= 0)
                {
                    // The shared list keeps at most one client per company. For example, if
                    // company 3 already holds client 10 and the user picks client 12 and answers
                    // Yes, client 10 is removed and client 12 is added.
                    if (Globales.ClientesPedidos.Where(cp => cp.EmpresaID == Convert.ToInt32(cboEmpresas.SelectedValue)).Count() == 0)
                    {
                        if (ucClientes1.SelectedValue.HasValue && Convert.ToInt32(ucClientes1.SelectedValue.Value) != 0)
                        {
                            Globales.AgregarClientePedidos(ClienteHelper.GetByID(ucClientes1.SelectedValue.Value));
                            this.FillGrid();
                        }
                        else
                            MessageBox.Show("No ha seleccionado cliente.");
                    }
                    else
                    {
                        result = MessageBox.Show("Atencion! Va a modificar el cliente con el que está trabajando. ¿Está Seguro?", "Cambio Cliente", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        // If the answer is No, or no client is picked, the list is left unchanged.
                        if (result == DialogResult.Yes && ucClientes1.SelectedValue.HasValue && Convert.ToInt32(ucClientes1.SelectedValue.Value) != 0)
                        {
                            // Lo borra
                            Globales.ClientesPedidos.RemoveAll(cp => cp.EmpresaID == Convert.ToInt32(cboEmpresas.SelectedValue));
                            // Agrega el cliente seleccionado
                            Globales.AgregarClientePedidos(ClienteHelper.GetByID(ucClientes1.SelectedValue.Value));
                            this.FillGrid();
                        }
                    }
                }
                else
                    MessageBox.Show("No ha seleccionado empresa.");

               
                // An empty list is reset to null, and FillGrid then does nothing.
                if (Globales.ClientesPedidos.Count == 0)
                { 
                    Globales.ClientesPedidos = null;
                }
                   

            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                Log.LogError(this.Name + ".btnSeleccionar_Click()", ex);
            }
        }

        private void FillComboEmpresas()
        {
            cboEmpresas.DisplayMember = "Nombre";
            cboEmpresas.ValueMember = "EmpresaID";
            List<EmpresaDTO> listDTO = new List<EmpresaDTO>();
            // The entry with value 0 is placed first, so index 0 always shows the prompt even when
            // DevolverEmpresas returns null or no companies.
            listDTO.Add(new EmpresaDTO(0, "-- Seleccionar --"));
            List<EmpresaDTO> list = DB.DataHelper.EmpresaHelper.DevolverEmpresas();
            if (list != null && list.Count > 0)
                listDTO.AddRange(list);
            cboEmpresas.DataSource = new SortableBindingList<EmpresaDTO>(listDTO);
            cboEmpresas.SelectedIndex = 0;
        }

        private void FillGrid()
        {
            if (Globales.ClientesPedidos!=null)
            {
                List<ClienteDTO> list = new List<ClienteDTO>();
                foreach (var item in Globales.ClientesPedidos)
                {
                    ClienteDTO dto = new ClienteDTO();
                    dto.ClienteID = item.ClienteID;
                    dto.ClienteNumero = item.Codigo;
                    // Every stored client must have an EmpresaID, because its company name is
                    // looked up on each row, once per client.
                    dto.EmpresaID = item.EmpresaID.Value;
                    dto.EmpresaNombre = DB.DataHelper.EmpresaHelper.GetByID(dto.EmpresaID).Nombre;
                    dto.FechaBaja = item.FechaBaja;
                    dto.RazonSocial = item.RazonSocial;
                    dto.Incremento = item.Incremento;
                    dto.Descuento = item.Descuento;

                    list.Add(dto);
                }

                // The grid is rebound to a new list on every call instead of being updated in
                // place.
                this.dgvActuales.DataSource = new SortableBindingList<ClienteDTO>(list);
            }
        }

        private void CargarClientes()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (cboEmpresas.SelectedValue != null && Convert.ToInt32(cboEmpresas.SelectedValue) != 0)
                {
                    // The unboxing cast expects the bound EmpresaID to be an int.
                    ucClientes1.FillClientes((int)(cboEmpresas.SelectedValue));
                }
                else
                {
                    ucClientes1.FillClientes(0);
                }
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                Log.LogError(this.Name + ".CargarClientes()", ex);
            }
        }

        /// <summary>
        /// btnConfirmar's DialogResult is set to OK, so the click closes the dialog on its own;
        /// this handler adds nothing.
        /// </summary>
        private void btnConfirmar_Click(object sender, EventArgs e)
        {
        }

        private void dgvActuales_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A row index of -1 means the header was clicked, so it is skipped.
            if (e.ColumnIndex == this.dgvActuales.Columns["Eliminar"].Index && e.RowIndex>=0)
            {
                // The client ID is read from the hidden ClienteID column, and every entry with
                // that ID is removed from the shared list.
                Globales.ClientesPedidos.RemoveAll(c => c.ClienteID == Convert.ToInt32(this.dgvActuales.Rows[e.RowIndex].Cells[this.ClienteID.Index].Value));
                this.FillGrid();
            }
        }
     }
}
