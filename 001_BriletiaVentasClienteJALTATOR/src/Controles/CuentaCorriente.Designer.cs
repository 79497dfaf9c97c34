using System.ComponentModel;
using System.Windows.Forms;

namespace Briletia.Ventas.Cliente.JALTATOR.Controles
{
    partial class CuentaCorriente
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            this.pnlFiltro = new Panel();
            this.lblEmpresa = new Label();
            this.cboEmpresas = new ComboBox();
            this.lblCliente = new Label();
            this.ucClientes1 = new Briletia.Ventas.Cliente.JALTATOR.UserControls.ucClientes();
            this.lblMostrar = new Label();
            this.cboMostrar = new ComboBox();
            this.btnActualizar = new Button();
            this.dgvCtaCte = new DataGridView();
            this.colFecha = new DataGridViewTextBoxColumn();
            this.colTipoComprobante = new DataGridViewTextBoxColumn();
            this.colNumero = new DataGridViewTextBoxColumn();
            this.colVencimiento = new DataGridViewTextBoxColumn();
            this.colTotal = new DataGridViewTextBoxColumn();
            this.colSaldo = new DataGridViewTextBoxColumn();
            this.colDescuento = new DataGridViewTextBoxColumn();
            this.colNota = new DataGridViewTextBoxColumn();
            this.lblSaldo = new Label();
            this.pnlFiltro.SuspendLayout();
            ((ISupportInitialize)(this.dgvCtaCte)).BeginInit();
            this.SuspendLayout();
            dataGridViewCellStyle1.Format = "d";
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N2";
            // 
            // pnlFiltro
            // 
            this.pnlFiltro.Controls.Add(this.lblEmpresa);
            this.pnlFiltro.Controls.Add(this.cboEmpresas);
            this.pnlFiltro.Controls.Add(this.lblCliente);
            this.pnlFiltro.Controls.Add(this.ucClientes1);
            this.pnlFiltro.Controls.Add(this.lblMostrar);
            this.pnlFiltro.Controls.Add(this.cboMostrar);
            this.pnlFiltro.Controls.Add(this.btnActualizar);
            this.pnlFiltro.BackColor = System.Drawing.Color.White;
            this.pnlFiltro.Dock = DockStyle.Top;
            this.pnlFiltro.Location = new System.Drawing.Point(0, 0);
            this.pnlFiltro.Name = "pnlFiltro";
            this.pnlFiltro.Size = new System.Drawing.Size(900, 68);
            this.pnlFiltro.TabIndex = 0;
            // 
            // lblEmpresa
            // 
            this.lblEmpresa.AutoSize = true;
            this.lblEmpresa.Location = new System.Drawing.Point(10, 12);
            this.lblEmpresa.Name = "lblEmpresa";
            this.lblEmpresa.TabIndex = 0;
            this.lblEmpresa.Text = "Empresa";
            // 
            // cboEmpresas
            // 
            this.cboEmpresas.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboEmpresas.FormattingEnabled = true;
            this.cboEmpresas.Location = new System.Drawing.Point(75, 9);
            this.cboEmpresas.Name = "cboEmpresas";
            this.cboEmpresas.Size = new System.Drawing.Size(220, 21);
            this.cboEmpresas.TabIndex = 1;
            this.cboEmpresas.SelectedIndexChanged += new System.EventHandler(this.cboEmpresas_SelectedIndexChanged);
            // 
            // lblCliente
            // 
            this.lblCliente.AutoSize = true;
            this.lblCliente.Location = new System.Drawing.Point(310, 12);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.TabIndex = 2;
            this.lblCliente.Text = "Cliente";
            // 
            // ucClientes1
            // 
            this.ucClientes1.Location = new System.Drawing.Point(365, 9);
            this.ucClientes1.Name = "ucClientes1";
            this.ucClientes1.Size = new System.Drawing.Size(347, 21);
            this.ucClientes1.TabIndex = 3;
            this.ucClientes1.SelectedIndexChanged += new Briletia.Ventas.Cliente.JALTATOR.UserControls.ucClientes.SelectedIndexChangedEventHandler(this.ucClientes1_SelectedIndexChanged);
            // 
            // lblMostrar
            // 
            this.lblMostrar.AutoSize = true;
            this.lblMostrar.Location = new System.Drawing.Point(10, 41);
            this.lblMostrar.Name = "lblMostrar";
            this.lblMostrar.TabIndex = 4;
            this.lblMostrar.Text = "Mostrar";
            // 
            // cboMostrar
            // 
            this.cboMostrar.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboMostrar.FormattingEnabled = true;
            this.cboMostrar.Items.AddRange(new object[] {
            "Todos los comprobantes",
            "Comprobantes con saldo",
            "Comprobantes vencidos"});
            this.cboMostrar.Location = new System.Drawing.Point(75, 38);
            this.cboMostrar.Name = "cboMostrar";
            this.cboMostrar.Size = new System.Drawing.Size(220, 21);
            this.cboMostrar.TabIndex = 5;
            this.cboMostrar.SelectedIndexChanged += new System.EventHandler(this.cboMostrar_SelectedIndexChanged);
            // 
            // btnActualizar
            // 
            this.btnActualizar.BackColor = System.Drawing.Color.Gainsboro;
            this.btnActualizar.FlatAppearance.BorderSize = 0;
            this.btnActualizar.FlatStyle = FlatStyle.Flat;
            this.btnActualizar.Location = new System.Drawing.Point(365, 36);
            this.btnActualizar.Name = "btnActualizar";
            this.btnActualizar.Size = new System.Drawing.Size(120, 25);
            this.btnActualizar.TabIndex = 6;
            this.btnActualizar.Text = "Descargar cuenta";
            this.btnActualizar.UseVisualStyleBackColor = false;
            this.btnActualizar.Click += new System.EventHandler(this.btnActualizar_Click);
            // 
            // dgvCtaCte
            // 
            this.dgvCtaCte.AllowUserToAddRows = false;
            this.dgvCtaCte.AllowUserToDeleteRows = false;
            this.dgvCtaCte.BackgroundColor = System.Drawing.Color.White;
            this.dgvCtaCte.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCtaCte.Columns.AddRange(new DataGridViewColumn[] {
            this.colFecha,
            this.colTipoComprobante,
            this.colNumero,
            this.colVencimiento,
            this.colTotal,
            this.colSaldo,
            this.colDescuento,
            this.colNota});
            this.dgvCtaCte.Dock = DockStyle.Fill;
            this.dgvCtaCte.Location = new System.Drawing.Point(0, 68);
            this.dgvCtaCte.Name = "dgvCtaCte";
            this.dgvCtaCte.ReadOnly = true;
            this.dgvCtaCte.RowHeadersVisible = false;
            this.dgvCtaCte.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvCtaCte.Size = new System.Drawing.Size(900, 472);
            this.dgvCtaCte.TabIndex = 1;
            // 
            // colFecha
            // 
            this.colFecha.DefaultCellStyle = dataGridViewCellStyle1;
            this.colFecha.DataPropertyName = "Fecha";
            this.colFecha.HeaderText = "Fecha";
            this.colFecha.Name = "colFecha";
            this.colFecha.ReadOnly = true;
            this.colFecha.Width = 80;
            // 
            // colTipoComprobante
            // 
            this.colTipoComprobante.DataPropertyName = "TipoComprobante";
            this.colTipoComprobante.HeaderText = "Tipo";
            this.colTipoComprobante.Name = "colTipoComprobante";
            this.colTipoComprobante.ReadOnly = true;
            this.colTipoComprobante.Width = 60;
            // 
            // colNumero
            // 
            this.colNumero.DataPropertyName = "Numero";
            this.colNumero.HeaderText = "Número";
            this.colNumero.Name = "colNumero";
            this.colNumero.ReadOnly = true;
            this.colNumero.Width = 110;
            // 
            // colVencimiento
            // 
            this.colVencimiento.DefaultCellStyle = dataGridViewCellStyle1;
            this.colVencimiento.DataPropertyName = "Vencimiento";
            this.colVencimiento.HeaderText = "Vencimiento";
            this.colVencimiento.Name = "colVencimiento";
            this.colVencimiento.ReadOnly = true;
            this.colVencimiento.Width = 80;
            // 
            // colTotal
            // 
            this.colTotal.DefaultCellStyle = dataGridViewCellStyle2;
            this.colTotal.DataPropertyName = "Total";
            this.colTotal.HeaderText = "Total";
            this.colTotal.Name = "colTotal";
            this.colTotal.ReadOnly = true;
            this.colTotal.Width = 90;
            // 
            // colSaldo
            // 
            this.colSaldo.DefaultCellStyle = dataGridViewCellStyle2;
            this.colSaldo.DataPropertyName = "Saldo";
            this.colSaldo.HeaderText = "Saldo";
            this.colSaldo.Name = "colSaldo";
            this.colSaldo.ReadOnly = true;
            this.colSaldo.Width = 90;
            // 
            // colDescuento
            // 
            this.colDescuento.DefaultCellStyle = dataGridViewCellStyle2;
            this.colDescuento.DataPropertyName = "Descuento";
            this.colDescuento.HeaderText = "Descuento";
            this.colDescuento.Name = "colDescuento";
            this.colDescuento.ReadOnly = true;
            this.colDescuento.Width = 80;
            // 
            // colNota
            // 
            this.colNota.DataPropertyName = "Nota";
            this.colNota.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colNota.HeaderText = "Nota";
            this.colNota.Name = "colNota";
            this.colNota.ReadOnly = true;
            // 
            // lblSaldo
            // 
            this.lblSaldo.Dock = DockStyle.Bottom;
            this.lblSaldo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSaldo.Location = new System.Drawing.Point(0, 540);
            this.lblSaldo.Name = "lblSaldo";
            this.lblSaldo.Padding = new Padding(0, 0, 10, 0);
            this.lblSaldo.Size = new System.Drawing.Size(900, 25);
            this.lblSaldo.TabIndex = 2;
            this.lblSaldo.Text = "Saldo: 0,00";
            this.lblSaldo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CuentaCorriente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.Controls.Add(this.dgvCtaCte);
            this.Controls.Add(this.lblSaldo);
            this.Controls.Add(this.pnlFiltro);
            this.Name = "CuentaCorriente";
            this.Size = new System.Drawing.Size(900, 565);
            this.Load += new System.EventHandler(this.CuentaCorriente_Load);
            this.pnlFiltro.ResumeLayout(false);
            this.pnlFiltro.PerformLayout();
            ((ISupportInitialize)(this.dgvCtaCte)).EndInit();
            this.ResumeLayout(false);
        }

        private Panel pnlFiltro;
        private Label lblEmpresa;
        private ComboBox cboEmpresas;
        private Label lblCliente;
        private Briletia.Ventas.Cliente.JALTATOR.UserControls.ucClientes ucClientes1;
        private Label lblMostrar;
        private ComboBox cboMostrar;
        private Button btnActualizar;
        private DataGridView dgvCtaCte;
        private DataGridViewTextBoxColumn colFecha;
        private DataGridViewTextBoxColumn colTipoComprobante;
        private DataGridViewTextBoxColumn colNumero;
        private DataGridViewTextBoxColumn colVencimiento;
        private DataGridViewTextBoxColumn colTotal;
        private DataGridViewTextBoxColumn colSaldo;
        private DataGridViewTextBoxColumn colDescuento;
        private DataGridViewTextBoxColumn colNota;
        private Label lblSaldo;
        #endregion
    }
}
