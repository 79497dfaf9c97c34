namespace Briletia.Ventas.Cliente.JALTATOR.Controles
{
    partial class Rendicion
    {
        /// <summary>
        /// Designer Variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelMain = new System.Windows.Forms.Panel();
            this.dgvOrdenesPago = new Briletia.Ventas.Cliente.JALTATOR.UserControls.TMDataGridView();
            this.colOCliente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRazonSocial = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOFechaOP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colONumeroOP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colODescuentoOP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOImporte = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOrdenPagoID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlBotonera = new System.Windows.Forms.Panel();
            this.btnVer = new DevComponents.DotNetBar.ButtonX();
            this.btnRendirRecibos = new DevComponents.DotNetBar.ButtonX();
            this.btnInformarDeposito = new DevComponents.DotNetBar.ButtonX();
            this.btnConsultarRendiciones = new DevComponents.DotNetBar.ButtonX();
            this.panelBuscador = new DevComponents.DotNetBar.PanelEx();
            this.cboEmpresas = new System.Windows.Forms.ComboBox();
            this.btnBuscar = new DevComponents.DotNetBar.ButtonX();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.dtpFechaHasta = new System.Windows.Forms.DateTimePicker();
            this.dtpFechaDesde = new System.Windows.Forms.DateTimePicker();
            this.ucClientes1 = new Briletia.Ventas.Cliente.JALTATOR.UserControls.ucClientes();
            this.lblCliente = new System.Windows.Forms.Label();
            this.lblEmpresa = new System.Windows.Forms.Label();
            this.pnlTitulo = new DevComponents.DotNetBar.PanelEx();
            this.panelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrdenesPago)).BeginInit();
            this.pnlBotonera.SuspendLayout();
            this.panelBuscador.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            this.panelMain.Controls.Add(this.dgvOrdenesPago);
            this.panelMain.Controls.Add(this.pnlBotonera);
            this.panelMain.Controls.Add(this.panelBuscador);
            this.panelMain.Controls.Add(this.pnlTitulo);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Padding = new System.Windows.Forms.Padding(3);
            this.panelMain.Size = new System.Drawing.Size(777, 506);
            this.panelMain.TabIndex = 2;
            // 
            // dgvOrdenesPago
            // 
            this.dgvOrdenesPago.AllowUserToAddRows = false;
            this.dgvOrdenesPago.AllowUserToDeleteRows = false;
            this.dgvOrdenesPago.AllowUserToOrderColumns = true;
            this.dgvOrdenesPago.AllowUserToResizeRows = false;
            this.dgvOrdenesPago.BackgroundColor = System.Drawing.Color.White;
            this.dgvOrdenesPago.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.dgvOrdenesPago.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvOrdenesPago.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colOCliente,
            this.colRazonSocial,
            this.colOFechaOP,
            this.colONumeroOP,
            this.colODescuentoOP,
            this.colOImporte,
            this.colOrdenPagoID});
            this.dgvOrdenesPago.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvOrdenesPago.Location = new System.Drawing.Point(3, 103);
            this.dgvOrdenesPago.MultiSelect = false;
            this.dgvOrdenesPago.Name = "dgvOrdenesPago";
            this.dgvOrdenesPago.RowHeadersVisible = false;
            this.dgvOrdenesPago.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvOrdenesPago.Size = new System.Drawing.Size(641, 400);
            this.dgvOrdenesPago.TabIndex = 0;
            // 
            // colOCliente
            // 
            this.colOCliente.DataPropertyName = "ClienteCodigo";
            this.colOCliente.HeaderText = "Cliente";
            this.colOCliente.Name = "colOCliente";
            this.colOCliente.Width = 65;
            // 
            // colRazonSocial
            // 
            this.colRazonSocial.DataPropertyName = "ClienteRazonSocial";
            this.colRazonSocial.HeaderText = "Razón Social";
            this.colRazonSocial.Name = "colRazonSocial";
            this.colRazonSocial.Width = 200;
            // 
            // colOFechaOP
            // 
            this.colOFechaOP.DataPropertyName = "FechaEnvio";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.Format = "d";
            dataGridViewCellStyle1.NullValue = null;
            this.colOFechaOP.DefaultCellStyle = dataGridViewCellStyle1;
            this.colOFechaOP.HeaderText = "Fecha";
            this.colOFechaOP.Name = "colOFechaOP";
            this.colOFechaOP.ReadOnly = true;
            this.colOFechaOP.Width = 80;
            // 
            // colONumeroOP
            // 
            this.colONumeroOP.DataPropertyName = "OrdenPagoID";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colONumeroOP.DefaultCellStyle = dataGridViewCellStyle2;
            this.colONumeroOP.HeaderText = "OP Nº";
            this.colONumeroOP.Name = "colONumeroOP";
            this.colONumeroOP.ReadOnly = true;
            this.colONumeroOP.Width = 90;
            // 
            // colODescuentoOP
            // 
            this.colODescuentoOP.DataPropertyName = "Descuento";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N2";
            dataGridViewCellStyle3.NullValue = null;
            this.colODescuentoOP.DefaultCellStyle = dataGridViewCellStyle3;
            this.colODescuentoOP.HeaderText = "Descuento";
            this.colODescuentoOP.Name = "colODescuentoOP";
            this.colODescuentoOP.Width = 80;
            // 
            // colOImporte
            // 
            this.colOImporte.DataPropertyName = "ImporteAPagar";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            this.colOImporte.DefaultCellStyle = dataGridViewCellStyle4;
            this.colOImporte.HeaderText = "Importe a Pagar";
            this.colOImporte.Name = "colOImporte";
            this.colOImporte.ReadOnly = true;
            this.colOImporte.Width = 110;
            // 
            // colOrdenPagoID
            // 
            this.colOrdenPagoID.DataPropertyName = "OrdenPagoID";
            this.colOrdenPagoID.HeaderText = "OrdenPagoID";
            this.colOrdenPagoID.Name = "colOrdenPagoID";
            this.colOrdenPagoID.Visible = false;
            // 
            // pnlBotonera
            // 
            this.pnlBotonera.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBotonera.Controls.Add(this.btnVer);
            this.pnlBotonera.Controls.Add(this.btnRendirRecibos);
            this.pnlBotonera.Controls.Add(this.btnInformarDeposito);
            this.pnlBotonera.Controls.Add(this.btnConsultarRendiciones);
            this.pnlBotonera.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlBotonera.Location = new System.Drawing.Point(644, 103);
            this.pnlBotonera.Name = "pnlBotonera";
            this.pnlBotonera.Size = new System.Drawing.Size(130, 400);
            this.pnlBotonera.TabIndex = 57;
            // 
            // btnVer
            // 
            this.btnVer.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnVer.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnVer.Image = global::Briletia.Ventas.Cliente.JALTATOR.Properties.Resources.zoom_in_32;
            this.btnVer.Location = new System.Drawing.Point(5, 5);
            this.btnVer.Name = "btnVer";
            this.btnVer.Size = new System.Drawing.Size(115, 34);
            this.btnVer.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnVer.TabIndex = 0;
            this.btnVer.Text = "Ver detalle";
            this.btnVer.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btnVer.Tooltip = "muestra el detalle de la orden de pago seleccionada";
            this.btnVer.Click += new System.EventHandler(this.btnVer_Click);
            // 
            // btnRendirRecibos
            // 
            this.btnRendirRecibos.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnRendirRecibos.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnRendirRecibos.Image = global::Briletia.Ventas.Cliente.JALTATOR.Properties.Resources.engineering_32;
            this.btnRendirRecibos.Location = new System.Drawing.Point(5, 91);
            this.btnRendirRecibos.Name = "btnRendirRecibos";
            this.btnRendirRecibos.Size = new System.Drawing.Size(115, 34);
            this.btnRendirRecibos.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnRendirRecibos.TabIndex = 2;
            this.btnRendirRecibos.Text = "Rendición";
            this.btnRendirRecibos.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btnRendirRecibos.Tooltip = "rendir recibos y cobranzas";
            this.btnRendirRecibos.Click += new System.EventHandler(this.btnRendirRecibos_Click);
            // 
            // btnInformarDeposito
            // 
            this.btnInformarDeposito.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnInformarDeposito.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnInformarDeposito.Image = global::Briletia.Ventas.Cliente.JALTATOR.Properties.Resources.moneybox_32;
            this.btnInformarDeposito.Location = new System.Drawing.Point(5, 48);
            this.btnInformarDeposito.Name = "btnInformarDeposito";
            this.btnInformarDeposito.Size = new System.Drawing.Size(115, 34);
            this.btnInformarDeposito.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnInformarDeposito.TabIndex = 1;
            this.btnInformarDeposito.Text = "Depósitos";
            this.btnInformarDeposito.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btnInformarDeposito.Tooltip = "informar depósitos";
            this.btnInformarDeposito.Click += new System.EventHandler(this.btnInformarDeposito_Click);
            // 
            // btnConsultarRendiciones
            // 
            this.btnConsultarRendiciones.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnConsultarRendiciones.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnConsultarRendiciones.Image = global::Briletia.Ventas.Cliente.JALTATOR.Properties.Resources.send_file_32;
            this.btnConsultarRendiciones.Location = new System.Drawing.Point(5, 134);
            this.btnConsultarRendiciones.Name = "btnConsultarRendiciones";
            this.btnConsultarRendiciones.Size = new System.Drawing.Size(115, 34);
            this.btnConsultarRendiciones.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnConsultarRendiciones.TabIndex = 2;
            this.btnConsultarRendiciones.Text = "Rendiciones Enviadas";
            this.btnConsultarRendiciones.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btnConsultarRendiciones.Tooltip = "consultar rendiciones";
            this.btnConsultarRendiciones.Click += new System.EventHandler(this.btnConsultarRendiciones_Click);
            // 
            // panelBuscador
            // 
            this.panelBuscador.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelBuscador.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.panelBuscador.Controls.Add(this.cboEmpresas);
            this.panelBuscador.Controls.Add(this.btnBuscar);
            this.panelBuscador.Controls.Add(this.label2);
            this.panelBuscador.Controls.Add(this.label1);
            this.panelBuscador.Controls.Add(this.dtpFechaHasta);
            this.panelBuscador.Controls.Add(this.dtpFechaDesde);
            this.panelBuscador.Controls.Add(this.ucClientes1);
            this.panelBuscador.Controls.Add(this.lblCliente);
            this.panelBuscador.Controls.Add(this.lblEmpresa);
            this.panelBuscador.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelBuscador.Location = new System.Drawing.Point(3, 28);
            this.panelBuscador.Name = "panelBuscador";
            this.panelBuscador.Padding = new System.Windows.Forms.Padding(1);
            this.panelBuscador.Size = new System.Drawing.Size(771, 75);
            this.panelBuscador.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelBuscador.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelBuscador.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelBuscador.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelBuscador.Style.GradientAngle = 90;
            this.panelBuscador.TabIndex = 52;
            this.panelBuscador.Text = "panelEx1";
            // 
            // cboEmpresas
            // 
            this.cboEmpresas.FormattingEnabled = true;
            this.cboEmpresas.Location = new System.Drawing.Point(62, 11);
            this.cboEmpresas.Name = "cboEmpresas";
            this.cboEmpresas.Size = new System.Drawing.Size(137, 21);
            this.cboEmpresas.TabIndex = 0;
            this.cboEmpresas.SelectedIndexChanged += new System.EventHandler(this.cboEmpresas_SelectedIndexChanged);
            // 
            // btnBuscar
            // 
            this.btnBuscar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnBuscar.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnBuscar.Image = global::Briletia.Ventas.Cliente.JALTATOR.Properties.Resources.buscar;
            this.btnBuscar.Location = new System.Drawing.Point(530, 39);
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Size = new System.Drawing.Size(75, 27);
            this.btnBuscar.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnBuscar.TabIndex = 4;
            this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(209, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(38, 13);
            this.label2.TabIndex = 13;
            this.label2.Text = "Hasta:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 43);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 13);
            this.label1.TabIndex = 12;
            this.label1.Text = "Desde:";
            // 
            // dtpFechaHasta
            // 
            this.dtpFechaHasta.Checked = false;
            this.dtpFechaHasta.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFechaHasta.Location = new System.Drawing.Point(253, 39);
            this.dtpFechaHasta.Name = "dtpFechaHasta";
            this.dtpFechaHasta.ShowCheckBox = true;
            this.dtpFechaHasta.Size = new System.Drawing.Size(137, 20);
            this.dtpFechaHasta.TabIndex = 3;
            // 
            // dtpFechaDesde
            // 
            this.dtpFechaDesde.Checked = false;
            this.dtpFechaDesde.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFechaDesde.Location = new System.Drawing.Point(62, 39);
            this.dtpFechaDesde.Name = "dtpFechaDesde";
            this.dtpFechaDesde.ShowCheckBox = true;
            this.dtpFechaDesde.Size = new System.Drawing.Size(137, 20);
            this.dtpFechaDesde.TabIndex = 2;
            // 
            // ucClientes1
            // 
            this.ucClientes1.AddUnselectedOption = false;
            this.ucClientes1.AutoSelectIfOnlyOne = true;
            this.ucClientes1.DialogoTitulo = "Clientes";
            this.ucClientes1.Location = new System.Drawing.Point(253, 12);
            this.ucClientes1.Name = "ucClientes1";
            this.ucClientes1.OrdenarPorCodigo = false;
            this.ucClientes1.SelectedValue = null;
            this.ucClientes1.Size = new System.Drawing.Size(446, 22);
            this.ucClientes1.TabIndex = 1;
            // 
            // lblCliente
            // 
            this.lblCliente.AutoSize = true;
            this.lblCliente.Location = new System.Drawing.Point(205, 14);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Size = new System.Drawing.Size(42, 13);
            this.lblCliente.TabIndex = 3;
            this.lblCliente.Text = "Cliente:";
            // 
            // lblEmpresa
            // 
            this.lblEmpresa.AutoSize = true;
            this.lblEmpresa.Location = new System.Drawing.Point(5, 14);
            this.lblEmpresa.Name = "lblEmpresa";
            this.lblEmpresa.Size = new System.Drawing.Size(51, 13);
            this.lblEmpresa.TabIndex = 2;
            this.lblEmpresa.Text = "Empresa:";
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlTitulo.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.pnlTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTitulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.pnlTitulo.Location = new System.Drawing.Point(3, 3);
            this.pnlTitulo.Name = "pnlTitulo";
            this.pnlTitulo.Size = new System.Drawing.Size(771, 25);
            this.pnlTitulo.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlTitulo.Style.BackColor1.Color = System.Drawing.Color.FromArgb(0, 59, 114);
            this.pnlTitulo.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlTitulo.Style.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlTitulo.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlTitulo.Style.GradientAngle = 90;
            this.pnlTitulo.TabIndex = 51;
            this.pnlTitulo.Text = "Órdenes de Pago para aprobar";
            // 
            // Rendicion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.panelMain);
            this.Name = "Rendicion";
            this.Size = new System.Drawing.Size(777, 506);
            this.Load += new System.EventHandler(this.Rendicion_Load);
            this.panelMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrdenesPago)).EndInit();
            this.pnlBotonera.ResumeLayout(false);
            this.panelBuscador.ResumeLayout(false);
            this.panelBuscador.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelMain;
        private DevComponents.DotNetBar.PanelEx panelBuscador;
        private Briletia.Ventas.Cliente.JALTATOR.UserControls.ucClientes ucClientes1;
        private System.Windows.Forms.Label lblCliente;
        private System.Windows.Forms.Label lblEmpresa;
        private DevComponents.DotNetBar.PanelEx pnlTitulo;
        private Briletia.Ventas.Cliente.JALTATOR.UserControls.TMDataGridView dgvOrdenesPago;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtpFechaHasta;
        private System.Windows.Forms.DateTimePicker dtpFechaDesde;
        private DevComponents.DotNetBar.ButtonX btnVer;
        private DevComponents.DotNetBar.ButtonX btnBuscar;
        private Briletia.Ventas.Cliente.JALTATOR.Views.OrdenPagoPendientesView View;
        private Briletia.Ventas.Cliente.JALTATOR.Controladores.OrdenPagoController Controller;
        private DevComponents.DotNetBar.ButtonX btnRendirRecibos;
        private DevComponents.DotNetBar.ButtonX btnInformarDeposito;
        private System.Windows.Forms.Panel pnlBotonera;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOCliente;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRazonSocial;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOFechaOP;
        private System.Windows.Forms.DataGridViewTextBoxColumn colONumeroOP;
        private System.Windows.Forms.DataGridViewTextBoxColumn colODescuentoOP;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOImporte;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOrdenPagoID;
        private System.Windows.Forms.ComboBox cboEmpresas;
        private DevComponents.DotNetBar.ButtonX btnConsultarRendiciones;       
    }
}
