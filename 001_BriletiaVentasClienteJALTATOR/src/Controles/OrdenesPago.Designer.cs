namespace Briletia.Ventas.Cliente.JALTATOR.Controles
{
    partial class OrdenesPago
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelMain = new System.Windows.Forms.Panel();
            this.dgvOrdenesPago = new Briletia.Ventas.Cliente.JALTATOR.UserControls.TMDataGridView();
            this.colFecha = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colImporte = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescuento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEstado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colReciboNumero = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRendicion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOrdenPagoID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOPIdExterno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEstadoCodigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlBotonera = new System.Windows.Forms.Panel();
            this.btnObtenerOPs = new DevComponents.DotNetBar.ButtonX();
            this.btnEnviar = new DevComponents.DotNetBar.ButtonX();
            this.btnAnular = new DevComponents.DotNetBar.ButtonX();
            this.btnImprimirRecibo = new DevComponents.DotNetBar.ButtonX();
            this.btnActualizar = new DevComponents.DotNetBar.ButtonX();
            this.btnArmar = new DevComponents.DotNetBar.ButtonX();
            this.btnBorrar = new DevComponents.DotNetBar.ButtonX();
            this.btnVer = new DevComponents.DotNetBar.ButtonX();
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
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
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
            this.panelMain.Size = new System.Drawing.Size(790, 497);
            this.panelMain.TabIndex = 1;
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
            this.colFecha,
            this.colImporte,
            this.colDescuento,
            this.colEstado,
            this.colReciboNumero,
            this.colRendicion,
            this.colOrdenPagoID,
            this.colOPIdExterno,
            this.colEstadoCodigo});
            this.dgvOrdenesPago.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvOrdenesPago.Location = new System.Drawing.Point(3, 100);
            this.dgvOrdenesPago.MultiSelect = false;
            this.dgvOrdenesPago.Name = "dgvOrdenesPago";
            this.dgvOrdenesPago.ReadOnly = true;
            this.dgvOrdenesPago.RowHeadersVisible = false;
            this.dgvOrdenesPago.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvOrdenesPago.Size = new System.Drawing.Size(654, 394);
            this.dgvOrdenesPago.TabIndex = 0;
            this.dgvOrdenesPago.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvOrdenesPago_RowEnter);
            // 
            // colFecha
            // 
            this.colFecha.DataPropertyName = "FechaEnvio";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.Format = "d";
            dataGridViewCellStyle1.NullValue = null;
            this.colFecha.DefaultCellStyle = dataGridViewCellStyle1;
            this.colFecha.HeaderText = "Fecha";
            this.colFecha.Name = "colFecha";
            this.colFecha.ReadOnly = true;
            this.colFecha.Width = 87;
            // 
            // colImporte
            // 
            this.colImporte.DataPropertyName = "ImporteAPagar";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N2";
            dataGridViewCellStyle2.NullValue = null;
            this.colImporte.DefaultCellStyle = dataGridViewCellStyle2;
            this.colImporte.HeaderText = "Importe";
            this.colImporte.Name = "colImporte";
            this.colImporte.ReadOnly = true;
            this.colImporte.Width = 87;
            // 
            // colDescuento
            // 
            this.colDescuento.DataPropertyName = "Descuento";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N2";
            dataGridViewCellStyle3.NullValue = null;
            this.colDescuento.DefaultCellStyle = dataGridViewCellStyle3;
            this.colDescuento.HeaderText = "Descuento";
            this.colDescuento.Name = "colDescuento";
            this.colDescuento.ReadOnly = true;
            // 
            // colEstado
            // 
            this.colEstado.DataPropertyName = "EstadoDescripcion";
            this.colEstado.HeaderText = "Estado";
            this.colEstado.Name = "colEstado";
            this.colEstado.ReadOnly = true;
            // 
            // colReciboNumero
            // 
            this.colReciboNumero.DataPropertyName = "ReciboNumeroCompleto";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.NullValue = null;
            this.colReciboNumero.DefaultCellStyle = dataGridViewCellStyle4;
            this.colReciboNumero.HeaderText = "Nº Recibo Provisorio";
            this.colReciboNumero.Name = "colReciboNumero";
            this.colReciboNumero.ReadOnly = true;
            this.colReciboNumero.Width = 130;
            // 
            // colRendicion
            // 
            this.colRendicion.DataPropertyName = "RendicionEstado";
            this.colRendicion.HeaderText = "Rendición";
            this.colRendicion.Name = "colRendicion";
            this.colRendicion.ReadOnly = true;
            // 
            // colOrdenPagoID
            // 
            this.colOrdenPagoID.DataPropertyName = "OrdenPagoID";
            this.colOrdenPagoID.HeaderText = "OrdenPagoID";
            this.colOrdenPagoID.Name = "colOrdenPagoID";
            this.colOrdenPagoID.ReadOnly = true;
            this.colOrdenPagoID.Visible = false;
            // 
            // colOPIdExterno
            // 
            this.colOPIdExterno.DataPropertyName = "OrdenPagoID_Externo";
            this.colOPIdExterno.HeaderText = "colOPIdExterno";
            this.colOPIdExterno.Name = "colOPIdExterno";
            this.colOPIdExterno.ReadOnly = true;
            this.colOPIdExterno.Visible = false;
            // 
            // colEstadoCodigo
            // 
            this.colEstadoCodigo.DataPropertyName = "Estado";
            this.colEstadoCodigo.HeaderText = "Estado Codigo";
            this.colEstadoCodigo.Name = "colEstadoCodigo";
            this.colEstadoCodigo.ReadOnly = true;
            this.colEstadoCodigo.Visible = false;
            // 
            // pnlBotonera
            // 
            this.pnlBotonera.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBotonera.Controls.Add(this.btnObtenerOPs);
            this.pnlBotonera.Controls.Add(this.btnEnviar);
            this.pnlBotonera.Controls.Add(this.btnAnular);
            this.pnlBotonera.Controls.Add(this.btnImprimirRecibo);
            this.pnlBotonera.Controls.Add(this.btnActualizar);
            this.pnlBotonera.Controls.Add(this.btnArmar);
            this.pnlBotonera.Controls.Add(this.btnBorrar);
            this.pnlBotonera.Controls.Add(this.btnVer);
            this.pnlBotonera.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlBotonera.Location = new System.Drawing.Point(657, 100);
            this.pnlBotonera.Name = "pnlBotonera";
            this.pnlBotonera.Size = new System.Drawing.Size(130, 394);
            this.pnlBotonera.TabIndex = 55;
            // 
            // btnObtenerOPs
            // 
            this.btnObtenerOPs.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnObtenerOPs.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnObtenerOPs.Image = global::Briletia.Ventas.Cliente.JALTATOR.Properties.Resources.download_32;
            this.btnObtenerOPs.Location = new System.Drawing.Point(6, 307);
            this.btnObtenerOPs.Name = "btnObtenerOPs";
            this.btnObtenerOPs.Size = new System.Drawing.Size(115, 34);
            this.btnObtenerOPs.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnObtenerOPs.TabIndex = 7;
            this.btnObtenerOPs.Text = "Obtener OPs";
            this.btnObtenerOPs.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btnObtenerOPs.Tooltip = "descarga las órdenes de pago del cliente seleccionado";
            this.btnObtenerOPs.Click += new System.EventHandler(this.btnObtenerOPs_Click);
            // 
            // btnEnviar
            // 
            this.btnEnviar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnEnviar.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnEnviar.Image = global::Briletia.Ventas.Cliente.JALTATOR.Properties.Resources.upload_32;
            this.btnEnviar.Location = new System.Drawing.Point(6, 49);
            this.btnEnviar.Name = "btnEnviar";
            this.btnEnviar.Size = new System.Drawing.Size(115, 34);
            this.btnEnviar.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnEnviar.TabIndex = 1;
            this.btnEnviar.Text = "Enviar";
            this.btnEnviar.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btnEnviar.Tooltip = "envía la orden de pago seleccionada";
            this.btnEnviar.Click += new System.EventHandler(this.btnEnviar_Click);
            // 
            // btnAnular
            // 
            this.btnAnular.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAnular.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnAnular.Image = global::Briletia.Ventas.Cliente.JALTATOR.Properties.Resources.undo_32;
            this.btnAnular.Location = new System.Drawing.Point(6, 264);
            this.btnAnular.Name = "btnAnular";
            this.btnAnular.Size = new System.Drawing.Size(115, 34);
            this.btnAnular.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAnular.TabIndex = 6;
            this.btnAnular.Text = "Anular";
            this.btnAnular.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btnAnular.Tooltip = "anula la orden de pago seleccionada";
            this.btnAnular.Click += new System.EventHandler(this.btnAnular_Click);
            // 
            // btnImprimirRecibo
            // 
            this.btnImprimirRecibo.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnImprimirRecibo.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnImprimirRecibo.Image = global::Briletia.Ventas.Cliente.JALTATOR.Properties.Resources.print_32;
            this.btnImprimirRecibo.Location = new System.Drawing.Point(6, 221);
            this.btnImprimirRecibo.Name = "btnImprimirRecibo";
            this.btnImprimirRecibo.Size = new System.Drawing.Size(115, 34);
            this.btnImprimirRecibo.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnImprimirRecibo.TabIndex = 5;
            this.btnImprimirRecibo.Text = "Imprimir RC";
            this.btnImprimirRecibo.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btnImprimirRecibo.Tooltip = "obtiene una versión imprimible del recibo de la orden de pago seleccionada";
            this.btnImprimirRecibo.Click += new System.EventHandler(this.btnImprimirRecibo_Click);
            // 
            // btnActualizar
            // 
            this.btnActualizar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnActualizar.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnActualizar.Image = global::Briletia.Ventas.Cliente.JALTATOR.Properties.Resources.sinchronize_32;
            this.btnActualizar.Location = new System.Drawing.Point(5, 178);
            this.btnActualizar.Name = "btnActualizar";
            this.btnActualizar.Size = new System.Drawing.Size(115, 34);
            this.btnActualizar.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnActualizar.TabIndex = 4;
            this.btnActualizar.Text = "Actualizar";
            this.btnActualizar.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btnActualizar.Tooltip = "actualiza el estado de la orden de pago seleccionada";
            this.btnActualizar.Click += new System.EventHandler(this.btnActualizar_Click);
            // 
            // btnArmar
            // 
            this.btnArmar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnArmar.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnArmar.Image = global::Briletia.Ventas.Cliente.JALTATOR.Properties.Resources.plus2_32;
            this.btnArmar.Location = new System.Drawing.Point(6, 6);
            this.btnArmar.Name = "btnArmar";
            this.btnArmar.Size = new System.Drawing.Size(115, 34);
            this.btnArmar.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnArmar.TabIndex = 0;
            this.btnArmar.Text = "Nueva OP";
            this.btnArmar.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btnArmar.Tooltip = "muestra la interfaz para crear una nueva orden de pago";
            this.btnArmar.Click += new System.EventHandler(this.btnArmar_Click);
            // 
            // btnBorrar
            // 
            this.btnBorrar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnBorrar.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnBorrar.Image = global::Briletia.Ventas.Cliente.JALTATOR.Properties.Resources.minus_32;
            this.btnBorrar.Location = new System.Drawing.Point(5, 92);
            this.btnBorrar.Name = "btnBorrar";
            this.btnBorrar.Size = new System.Drawing.Size(115, 34);
            this.btnBorrar.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnBorrar.TabIndex = 2;
            this.btnBorrar.Text = "Eliminar";
            this.btnBorrar.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btnBorrar.Tooltip = "borra la orden de pago seleccionada";
            this.btnBorrar.Click += new System.EventHandler(this.btnBorrar_Click);
            // 
            // btnVer
            // 
            this.btnVer.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnVer.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnVer.Image = global::Briletia.Ventas.Cliente.JALTATOR.Properties.Resources.zoom_in_32;
            this.btnVer.Location = new System.Drawing.Point(6, 135);
            this.btnVer.Name = "btnVer";
            this.btnVer.Size = new System.Drawing.Size(115, 34);
            this.btnVer.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnVer.TabIndex = 3;
            this.btnVer.Text = "Ver detalle";
            this.btnVer.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btnVer.Tooltip = "muestra el detalle de la orden de pago seleccionada";
            this.btnVer.Click += new System.EventHandler(this.btnVer_Click);
            // 
            // panelBuscador
            // 
            this.panelBuscador.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelBuscador.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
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
            this.panelBuscador.Size = new System.Drawing.Size(784, 72);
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
            this.btnBuscar.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnBuscar.Image = global::Briletia.Ventas.Cliente.JALTATOR.Properties.Resources.buscar;
            this.btnBuscar.Location = new System.Drawing.Point(532, 38);
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Size = new System.Drawing.Size(75, 27);
            this.btnBuscar.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnBuscar.TabIndex = 4;
            this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(209, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(38, 13);
            this.label2.TabIndex = 16;
            this.label2.Text = "Hasta:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 13);
            this.label1.TabIndex = 15;
            this.label1.Text = "Desde:";
            // 
            // dtpFechaHasta
            // 
            this.dtpFechaHasta.Checked = false;
            this.dtpFechaHasta.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFechaHasta.Location = new System.Drawing.Point(253, 38);
            this.dtpFechaHasta.Name = "dtpFechaHasta";
            this.dtpFechaHasta.ShowCheckBox = true;
            this.dtpFechaHasta.Size = new System.Drawing.Size(137, 20);
            this.dtpFechaHasta.TabIndex = 3;
            // 
            // dtpFechaDesde
            // 
            this.dtpFechaDesde.Checked = false;
            this.dtpFechaDesde.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFechaDesde.Location = new System.Drawing.Point(62, 38);
            this.dtpFechaDesde.Name = "dtpFechaDesde";
            this.dtpFechaDesde.ShowCheckBox = true;
            this.dtpFechaDesde.Size = new System.Drawing.Size(137, 20);
            this.dtpFechaDesde.TabIndex = 2;
            // 
            // ucClientes1
            // 
            this.ucClientes1.AddUnselectedOption = false;
            this.ucClientes1.AutoSelectIfOnlyOne = true;
            this.ucClientes1.AutoSize = true;
            this.ucClientes1.DialogoTitulo = "Clientes";
            this.ucClientes1.Location = new System.Drawing.Point(253, 12);
            this.ucClientes1.Name = "ucClientes1";
            this.ucClientes1.OrdenarPorCodigo = false;
            this.ucClientes1.SelectedValue = null;
            this.ucClientes1.Size = new System.Drawing.Size(446, 24);
            this.ucClientes1.TabIndex = 1;
            this.ucClientes1.SelectedIndexChanged += new Briletia.Ventas.Cliente.JALTATOR.UserControls.ucClientes.SelectedIndexChangedEventHandler(this.ucClientes1_SelectedIndexChanged);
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
            this.pnlTitulo.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTitulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.pnlTitulo.Location = new System.Drawing.Point(3, 3);
            this.pnlTitulo.Name = "pnlTitulo";
            this.pnlTitulo.Size = new System.Drawing.Size(784, 25);
            this.pnlTitulo.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlTitulo.Style.BackColor1.Color = System.Drawing.Color.FromArgb(0, 59, 114);
            this.pnlTitulo.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlTitulo.Style.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlTitulo.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlTitulo.Style.GradientAngle = 90;
            this.pnlTitulo.TabIndex = 56;
            this.pnlTitulo.Text = "Órdenes de Pago";
            // 
            // OrdenesPago
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.panelMain);
            this.Name = "OrdenesPago";
            this.Size = new System.Drawing.Size(790, 497);
            this.Load += new System.EventHandler(this.OrdenesPago_Load);
            this.panelMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrdenesPago)).EndInit();
            this.pnlBotonera.ResumeLayout(false);
            this.panelBuscador.ResumeLayout(false);
            this.panelBuscador.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panelMain;
        private DevComponents.DotNetBar.PanelEx panelBuscador;
        private Briletia.Ventas.Cliente.JALTATOR.UserControls.ucClientes ucClientes1;
        private System.Windows.Forms.Label lblCliente;
        private System.Windows.Forms.Label lblEmpresa;
        private Briletia.Ventas.Cliente.JALTATOR.UserControls.TMDataGridView dgvOrdenesPago;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtpFechaHasta;
        private System.Windows.Forms.DateTimePicker dtpFechaDesde;
        private System.Windows.Forms.Label label2;
        private DevComponents.DotNetBar.ButtonX btnArmar;
        private DevComponents.DotNetBar.ButtonX btnBuscar;
        private DevComponents.DotNetBar.ButtonX btnVer;
        private DevComponents.DotNetBar.ButtonX btnBorrar;
        private DevComponents.DotNetBar.ButtonX btnActualizar;
        private System.Windows.Forms.Panel pnlBotonera;
        private DevComponents.DotNetBar.ButtonX btnImprimirRecibo;
        private DevComponents.DotNetBar.ButtonX btnAnular;
        private DevComponents.DotNetBar.ButtonX btnEnviar;
        private DevComponents.DotNetBar.ButtonX btnObtenerOPs;
        private DevComponents.DotNetBar.PanelEx pnlTitulo;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFecha;
        private System.Windows.Forms.DataGridViewTextBoxColumn colImporte;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescuento;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEstado;
        private System.Windows.Forms.DataGridViewTextBoxColumn colReciboNumero;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRendicion;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOrdenPagoID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOPIdExterno;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEstadoCodigo;
        private System.Windows.Forms.ComboBox cboEmpresas;
    }
}
