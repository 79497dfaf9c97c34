namespace Briletia.Ventas.Cliente.JALTATOR.Controles
{
    partial class Pedidos
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Pedidos));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlMain = new DevComponents.DotNetBar.PanelEx();
            this.pnlContenido = new DevComponents.DotNetBar.PanelEx();
            this.dgvPedido = new Briletia.Ventas.Cliente.JALTATOR.UserControls.TMDataGridView();
            this.colPedidoID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClienteCodigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClienteNombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEmpresa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFecha = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFechaEnviado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNota = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEstado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblPedidosEnCtaCte = new System.Windows.Forms.Label();
            this.expandableSplitter1 = new DevComponents.DotNetBar.ExpandableSplitter();
            this.panelBuscador = new DevComponents.DotNetBar.PanelEx();
            this.cboEmpresa = new System.Windows.Forms.ComboBox();
            this.btnBuscar = new DevComponents.DotNetBar.ButtonX();
            this.lblArtCodigo = new System.Windows.Forms.Label();
            this.chkVerFinalizados = new System.Windows.Forms.CheckBox();
            this.lblArt = new System.Windows.Forms.Label();
            this.lblArtID = new System.Windows.Forms.Label();
            this.ucClientes1 = new Briletia.Ventas.Cliente.JALTATOR.UserControls.ucClientes();
            this.lblCliente = new System.Windows.Forms.Label();
            this.lblEmpresa = new System.Windows.Forms.Label();
            this.txtArticulo = new System.Windows.Forms.TextBox();
            this.lblTituloPedido = new System.Windows.Forms.Label();
            this.Splitter = new DevComponents.DotNetBar.ExpandableSplitter();
            this.pnlPedidos = new DevComponents.DotNetBar.PanelEx();
            this.dgvPedidoItem = new Briletia.Ventas.Cliente.JALTATOR.UserControls.TMDataGridView();
            this.lblTituloItems = new System.Windows.Forms.Label();
            this.expandableOpciones = new DevComponents.DotNetBar.ExpandableSplitter();
            this.pnlOpciones = new DevComponents.DotNetBar.PanelEx();
            this.expandableTotales = new DevComponents.DotNetBar.ExpandablePanel();
            this.lblTotalUnidades = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblPrecioTotalValor = new System.Windows.Forms.Label();
            this.lblCantidadItemsValor = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.expandableOpts = new DevComponents.DotNetBar.ExpandablePanel();
            this.btnCopiar = new DevComponents.DotNetBar.ButtonX();
            this.btnImprimir = new DevComponents.DotNetBar.ButtonX();
            this.btnDepurarPedidos = new DevComponents.DotNetBar.ButtonX();
            this.btnVolverAPedir = new DevComponents.DotNetBar.ButtonX();
            this.btnActualizarPedido = new DevComponents.DotNetBar.ButtonX();
            this.dgvArticulo = new Briletia.Ventas.Cliente.JALTATOR.UserControls.TMDataGridView();
            this.colCodigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colArticuloID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEmpresaID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblArtTooltip = new System.Windows.Forms.Label();
            this.timerInfoDisponibilidad = new System.Windows.Forms.Timer(this.components);
            this.picCargandoDisponibilidad = new System.Windows.Forms.PictureBox();
            this.lblConsultandoDisponibilidad = new System.Windows.Forms.Label();
            this.colArticuloCodigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescripcion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCantidad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPrecioItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colImporte = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIDisponibilidad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIArticuloID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIConsultaDisponibilidadID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlMain.SuspendLayout();
            this.pnlContenido.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPedido)).BeginInit();
            this.panelBuscador.SuspendLayout();
            this.pnlPedidos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPedidoItem)).BeginInit();
            this.pnlOpciones.SuspendLayout();
            this.expandableTotales.SuspendLayout();
            this.expandableOpts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvArticulo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCargandoDisponibilidad)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlMain.Controls.Add(this.pnlContenido);
            this.pnlMain.Controls.Add(this.expandableOpciones);
            this.pnlMain.Controls.Add(this.pnlOpciones);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Padding = new System.Windows.Forms.Padding(3);
            this.pnlMain.Size = new System.Drawing.Size(847, 590);
            this.pnlMain.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlMain.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pnlMain.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlMain.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlMain.Style.GradientAngle = 90;
            this.pnlMain.TabIndex = 11;
            this.pnlMain.Text = "panelEx3";
            // 
            // pnlContenido
            // 
            this.pnlContenido.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.pnlContenido.Controls.Add(this.dgvPedido);
            this.pnlContenido.Controls.Add(this.lblPedidosEnCtaCte);
            this.pnlContenido.Controls.Add(this.expandableSplitter1);
            this.pnlContenido.Controls.Add(this.panelBuscador);
            this.pnlContenido.Controls.Add(this.lblTituloPedido);
            this.pnlContenido.Controls.Add(this.Splitter);
            this.pnlContenido.Controls.Add(this.pnlPedidos);
            this.pnlContenido.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContenido.Location = new System.Drawing.Point(3, 3);
            this.pnlContenido.Margin = new System.Windows.Forms.Padding(0);
            this.pnlContenido.Name = "pnlContenido";
            this.pnlContenido.Size = new System.Drawing.Size(631, 584);
            this.pnlContenido.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlContenido.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlContenido.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.pnlContenido.Style.BorderWidth = 10;
            this.pnlContenido.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlContenido.Style.GradientAngle = 90;
            this.pnlContenido.TabIndex = 0;
            this.pnlContenido.ThemeAware = true;
            // 
            // dgvPedido
            // 
            this.dgvPedido.AllowUserToAddRows = false;
            this.dgvPedido.AllowUserToDeleteRows = false;
            this.dgvPedido.AllowUserToOrderColumns = true;
            this.dgvPedido.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPedido.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvPedido.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPedido.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colPedidoID,
            this.ClienteCodigo,
            this.ClienteNombre,
            this.colEmpresa,
            this.colFecha,
            this.colFechaEnviado,
            this.colNota,
            this.colEstado});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPedido.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvPedido.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPedido.Location = new System.Drawing.Point(0, 162);
            this.dgvPedido.MultiSelect = false;
            this.dgvPedido.Name = "dgvPedido";
            this.dgvPedido.RowHeadersVisible = false;
            this.dgvPedido.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPedido.Size = new System.Drawing.Size(631, 261);
            this.dgvPedido.TabIndex = 0;
            this.dgvPedido.DataSourceChanged += new System.EventHandler(this.dgvPedido_DataSourceChanged);
            this.dgvPedido.SelectionChanged += new System.EventHandler(this.dgvPedido_SelectionChanged);
            this.dgvPedido.Sorted += new System.EventHandler(this.dgvPedido_Sorted);
            // 
            // colPedidoID
            // 
            this.colPedidoID.DataPropertyName = "PedidoID";
            this.colPedidoID.FillWeight = 83.45177F;
            this.colPedidoID.HeaderText = "Nº Local";
            this.colPedidoID.Name = "colPedidoID";
            this.colPedidoID.ReadOnly = true;
            this.colPedidoID.Width = 91;
            // 
            // ClienteCodigo
            // 
            this.ClienteCodigo.DataPropertyName = "ClienteCodigo";
            this.ClienteCodigo.HeaderText = "Cliente";
            this.ClienteCodigo.Name = "ClienteCodigo";
            this.ClienteCodigo.ReadOnly = true;
            this.ClienteCodigo.Width = 80;
            // 
            // ClienteNombre
            // 
            this.ClienteNombre.DataPropertyName = "ClienteNombre";
            this.ClienteNombre.HeaderText = "Nombre";
            this.ClienteNombre.Name = "ClienteNombre";
            this.ClienteNombre.ReadOnly = true;
            // 
            // colEmpresa
            // 
            this.colEmpresa.DataPropertyName = "Empresa";
            this.colEmpresa.FillWeight = 83.45177F;
            this.colEmpresa.HeaderText = "Empresa";
            this.colEmpresa.Name = "colEmpresa";
            this.colEmpresa.ReadOnly = true;
            this.colEmpresa.Width = 90;
            // 
            // colFecha
            // 
            this.colFecha.DataPropertyName = "Fecha";
            this.colFecha.FillWeight = 83.45177F;
            this.colFecha.HeaderText = "Fecha";
            this.colFecha.Name = "colFecha";
            this.colFecha.ReadOnly = true;
            this.colFecha.Visible = false;
            this.colFecha.Width = 91;
            // 
            // colFechaEnviado
            // 
            this.colFechaEnviado.DataPropertyName = "FechaEnviado";
            this.colFechaEnviado.FillWeight = 83.45177F;
            this.colFechaEnviado.HeaderText = "Fecha Envío";
            this.colFechaEnviado.Name = "colFechaEnviado";
            this.colFechaEnviado.ReadOnly = true;
            this.colFechaEnviado.Width = 91;
            // 
            // colNota
            // 
            this.colNota.DataPropertyName = "Nota";
            this.colNota.FillWeight = 83.45177F;
            this.colNota.HeaderText = "Nota";
            this.colNota.Name = "colNota";
            this.colNota.ReadOnly = true;
            this.colNota.Width = 91;
            // 
            // colEstado
            // 
            this.colEstado.DataPropertyName = "Estado";
            this.colEstado.FillWeight = 60F;
            this.colEstado.HeaderText = "Estado";
            this.colEstado.Name = "colEstado";
            this.colEstado.ReadOnly = true;
            this.colEstado.Width = 65;
            // 
            // lblPedidosEnCtaCte
            // 
            this.lblPedidosEnCtaCte.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.lblPedidosEnCtaCte.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblPedidosEnCtaCte.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblPedidosEnCtaCte.ForeColor = System.Drawing.Color.DarkRed;
            this.lblPedidosEnCtaCte.Location = new System.Drawing.Point(0, 137);
            this.lblPedidosEnCtaCte.Name = "lblPedidosEnCtaCte";
            this.lblPedidosEnCtaCte.Size = new System.Drawing.Size(631, 25);
            this.lblPedidosEnCtaCte.TabIndex = 32;
            this.lblPedidosEnCtaCte.Text = "Pedidos en Cuentas Corrientes";
            this.lblPedidosEnCtaCte.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblPedidosEnCtaCte.Visible = false;
            // 
            // expandableSplitter1
            // 
            this.expandableSplitter1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.expandableSplitter1.BackColor2 = System.Drawing.Color.Empty;
            this.expandableSplitter1.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.expandableSplitter1.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandableSplitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.expandableSplitter1.ExpandableControl = this.panelBuscador;
            this.expandableSplitter1.ExpandFillColor = System.Drawing.Color.Empty;
            this.expandableSplitter1.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.expandableSplitter1.ExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.expandableSplitter1.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.ForeColor = System.Drawing.Color.Black;
            this.expandableSplitter1.GripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.expandableSplitter1.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.GripLightColor = System.Drawing.Color.White;
            this.expandableSplitter1.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter1.HotBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.expandableSplitter1.HotBackColor2 = System.Drawing.Color.Empty;
            this.expandableSplitter1.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.expandableSplitter1.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.expandableSplitter1.HotExpandFillColor = System.Drawing.Color.Empty;
            this.expandableSplitter1.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.expandableSplitter1.HotExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.expandableSplitter1.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.HotGripDarkColor = System.Drawing.Color.Empty;
            this.expandableSplitter1.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.expandableSplitter1.HotGripLightColor = System.Drawing.Color.White;
            this.expandableSplitter1.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter1.Location = new System.Drawing.Point(0, 125);
            this.expandableSplitter1.MaximumSize = new System.Drawing.Size(0, 36);
            this.expandableSplitter1.Name = "expandableSplitter1";
            this.expandableSplitter1.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.expandableSplitter1.Size = new System.Drawing.Size(631, 12);
            this.expandableSplitter1.Style = DevComponents.DotNetBar.eSplitterStyle.Office2007;
            this.expandableSplitter1.TabIndex = 31;
            this.expandableSplitter1.TabStop = false;
            // 
            // panelBuscador
            // 
            this.panelBuscador.CanvasColor = System.Drawing.Color.Empty;
            this.panelBuscador.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelBuscador.Controls.Add(this.cboEmpresa);
            this.panelBuscador.Controls.Add(this.btnBuscar);
            this.panelBuscador.Controls.Add(this.lblArtCodigo);
            this.panelBuscador.Controls.Add(this.chkVerFinalizados);
            this.panelBuscador.Controls.Add(this.lblArt);
            this.panelBuscador.Controls.Add(this.lblArtID);
            this.panelBuscador.Controls.Add(this.ucClientes1);
            this.panelBuscador.Controls.Add(this.lblCliente);
            this.panelBuscador.Controls.Add(this.lblEmpresa);
            this.panelBuscador.Controls.Add(this.txtArticulo);
            this.panelBuscador.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelBuscador.Location = new System.Drawing.Point(0, 25);
            this.panelBuscador.MaximumSize = new System.Drawing.Size(0, 65);
            this.panelBuscador.MinimumSize = new System.Drawing.Size(631, 100);
            this.panelBuscador.Name = "panelBuscador";
            this.panelBuscador.Size = new System.Drawing.Size(631, 100);
            this.panelBuscador.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelBuscador.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelBuscador.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelBuscador.Style.GradientAngle = 90;
            this.panelBuscador.TabIndex = 30;
            this.panelBuscador.ThemeAware = true;
            // 
            // cboEmpresa
            // 
            this.cboEmpresa.FormattingEnabled = true;
            this.cboEmpresa.Location = new System.Drawing.Point(65, 8);
            this.cboEmpresa.Name = "cboEmpresa";
            this.cboEmpresa.Size = new System.Drawing.Size(250, 21);
            this.cboEmpresa.TabIndex = 0;
            this.cboEmpresa.SelectedIndexChanged += new System.EventHandler(this.cboEmpresa_SelectedIndexChanged);
            // 
            // btnBuscar
            // 
            this.btnBuscar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnBuscar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBuscar.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnBuscar.Image = global::Briletia.Ventas.Cliente.JALTATOR.Properties.Resources.buscar;
            this.btnBuscar.Location = new System.Drawing.Point(327, 59);
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Size = new System.Drawing.Size(75, 27);
            this.btnBuscar.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnBuscar.TabIndex = 4;
            this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
            this.btnBuscar.MouseEnter += new System.EventHandler(this.btnBuscar_MouseEnter);
            // 
            // lblArtCodigo
            // 
            this.lblArtCodigo.AutoSize = true;
            this.lblArtCodigo.Location = new System.Drawing.Point(321, 67);
            this.lblArtCodigo.MinimumSize = new System.Drawing.Size(80, 0);
            this.lblArtCodigo.Name = "lblArtCodigo";
            this.lblArtCodigo.Size = new System.Drawing.Size(80, 13);
            this.lblArtCodigo.TabIndex = 29;
            this.lblArtCodigo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkVerFinalizados
            // 
            this.chkVerFinalizados.AutoSize = true;
            this.chkVerFinalizados.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkVerFinalizados.Location = new System.Drawing.Point(325, 9);
            this.chkVerFinalizados.Name = "chkVerFinalizados";
            this.chkVerFinalizados.Size = new System.Drawing.Size(103, 17);
            this.chkVerFinalizados.TabIndex = 1;
            this.chkVerFinalizados.Text = "Incluir finalizados";
            this.chkVerFinalizados.UseVisualStyleBackColor = true;
            this.chkVerFinalizados.CheckedChanged += new System.EventHandler(this.chkVerFinalizados_CheckedChanged);
            // 
            // lblArt
            // 
            this.lblArt.AutoSize = true;
            this.lblArt.Location = new System.Drawing.Point(7, 67);
            this.lblArt.Name = "lblArt";
            this.lblArt.Size = new System.Drawing.Size(47, 13);
            this.lblArt.TabIndex = 13;
            this.lblArt.Text = "Artículo:";
            this.lblArt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblArtID
            // 
            this.lblArtID.AutoSize = true;
            this.lblArtID.Location = new System.Drawing.Point(517, 63);
            this.lblArtID.Name = "lblArtID";
            this.lblArtID.Size = new System.Drawing.Size(13, 13);
            this.lblArtID.TabIndex = 27;
            this.lblArtID.Text = "0";
            this.lblArtID.Visible = false;
            // 
            // ucClientes1
            // 
            this.ucClientes1.AddUnselectedOption = false;
            this.ucClientes1.AutoSelectIfOnlyOne = true;
            this.ucClientes1.DialogoTitulo = "Clientes";
            this.ucClientes1.Location = new System.Drawing.Point(65, 34);
            this.ucClientes1.Margin = new System.Windows.Forms.Padding(0);
            this.ucClientes1.Name = "ucClientes1";
            this.ucClientes1.OrdenarPorCodigo = false;
            this.ucClientes1.SelectedValue = null;
            this.ucClientes1.Size = new System.Drawing.Size(424, 25);
            this.ucClientes1.TabIndex = 2;
            this.ucClientes1.SelectedIndexChanged += new Briletia.Ventas.Cliente.JALTATOR.UserControls.ucClientes.SelectedIndexChangedEventHandler(this.ucClientes1_SelectedIndexChanged);
            // 
            // lblCliente
            // 
            this.lblCliente.AutoSize = true;
            this.lblCliente.Location = new System.Drawing.Point(10, 37);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Size = new System.Drawing.Size(42, 13);
            this.lblCliente.TabIndex = 3;
            this.lblCliente.Text = "Cliente:";
            this.lblCliente.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblEmpresa
            // 
            this.lblEmpresa.AutoSize = true;
            this.lblEmpresa.Location = new System.Drawing.Point(10, 9);
            this.lblEmpresa.Name = "lblEmpresa";
            this.lblEmpresa.Size = new System.Drawing.Size(51, 13);
            this.lblEmpresa.TabIndex = 2;
            this.lblEmpresa.Text = "Empresa:";
            this.lblEmpresa.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtArticulo
            // 
            this.txtArticulo.Location = new System.Drawing.Point(65, 63);
            this.txtArticulo.Name = "txtArticulo";
            this.txtArticulo.Size = new System.Drawing.Size(250, 20);
            this.txtArticulo.TabIndex = 3;
            this.txtArticulo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtArticulo_KeyUp);
            this.txtArticulo.Leave += new System.EventHandler(this.txtArticulo_Leave);
            this.txtArticulo.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.txtArticulo_MouseDoubleClick);
            // 
            // lblTituloPedido
            // 
            this.lblTituloPedido.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(114)))));
            this.lblTituloPedido.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTituloPedido.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTituloPedido.ForeColor = System.Drawing.Color.White;
            this.lblTituloPedido.Location = new System.Drawing.Point(0, 0);
            this.lblTituloPedido.Name = "lblTituloPedido";
            this.lblTituloPedido.Size = new System.Drawing.Size(631, 25);
            this.lblTituloPedido.TabIndex = 5;
            this.lblTituloPedido.Text = "Pedidos";
            this.lblTituloPedido.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Splitter
            // 
            this.Splitter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.Splitter.BackColor2 = System.Drawing.Color.Empty;
            this.Splitter.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.Splitter.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.Splitter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Splitter.ExpandableControl = this.pnlPedidos;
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
            this.Splitter.Location = new System.Drawing.Point(0, 423);
            this.Splitter.Name = "Splitter";
            this.Splitter.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.Splitter.Size = new System.Drawing.Size(631, 12);
            this.Splitter.Style = DevComponents.DotNetBar.eSplitterStyle.Office2007;
            this.Splitter.TabIndex = 18;
            this.Splitter.TabStop = false;
            // 
            // pnlPedidos
            // 
            this.pnlPedidos.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlPedidos.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlPedidos.Controls.Add(this.dgvPedidoItem);
            this.pnlPedidos.Controls.Add(this.lblTituloItems);
            this.pnlPedidos.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlPedidos.Location = new System.Drawing.Point(0, 435);
            this.pnlPedidos.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            this.pnlPedidos.Name = "pnlPedidos";
            this.pnlPedidos.Size = new System.Drawing.Size(631, 149);
            this.pnlPedidos.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlPedidos.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlPedidos.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlPedidos.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlPedidos.Style.GradientAngle = 90;
            this.pnlPedidos.TabIndex = 6;
            // 
            // dgvPedidoItem
            // 
            this.dgvPedidoItem.AllowUserToAddRows = false;
            this.dgvPedidoItem.AllowUserToDeleteRows = false;
            this.dgvPedidoItem.AllowUserToOrderColumns = true;
            this.dgvPedidoItem.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPedidoItem.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvPedidoItem.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPedidoItem.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colArticuloCodigo,
            this.colDescripcion,
            this.colCantidad,
            this.colPrecioItem,
            this.colImporte,
            this.colIDisponibilidad,
            this.colIArticuloID,
            this.colIConsultaDisponibilidadID});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPedidoItem.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvPedidoItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPedidoItem.Location = new System.Drawing.Point(0, 25);
            this.dgvPedidoItem.MultiSelect = false;
            this.dgvPedidoItem.Name = "dgvPedidoItem";
            this.dgvPedidoItem.RowHeadersVisible = false;
            this.dgvPedidoItem.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPedidoItem.Size = new System.Drawing.Size(631, 124);
            this.dgvPedidoItem.TabIndex = 0;
            this.dgvPedidoItem.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvPedidoItem_CellFormatting);
            // 
            // lblTituloItems
            // 
            this.lblTituloItems.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(114)))));
            this.lblTituloItems.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTituloItems.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTituloItems.ForeColor = System.Drawing.Color.White;
            this.lblTituloItems.Location = new System.Drawing.Point(0, 0);
            this.lblTituloItems.Name = "lblTituloItems";
            this.lblTituloItems.Size = new System.Drawing.Size(631, 25);
            this.lblTituloItems.TabIndex = 31;
            this.lblTituloItems.Text = "Artículos del Pedido";
            this.lblTituloItems.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // expandableOpciones
            // 
            this.expandableOpciones.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.expandableOpciones.BackColor2 = System.Drawing.Color.Empty;
            this.expandableOpciones.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.expandableOpciones.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandableOpciones.Dock = System.Windows.Forms.DockStyle.Right;
            this.expandableOpciones.ExpandableControl = this.pnlOpciones;
            this.expandableOpciones.ExpandFillColor = System.Drawing.Color.Empty;
            this.expandableOpciones.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.expandableOpciones.ExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.expandableOpciones.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableOpciones.ForeColor = System.Drawing.Color.Black;
            this.expandableOpciones.GripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.expandableOpciones.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableOpciones.GripLightColor = System.Drawing.Color.White;
            this.expandableOpciones.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableOpciones.HotBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.expandableOpciones.HotBackColor2 = System.Drawing.Color.Empty;
            this.expandableOpciones.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.expandableOpciones.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.expandableOpciones.HotExpandFillColor = System.Drawing.Color.Empty;
            this.expandableOpciones.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.expandableOpciones.HotExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.expandableOpciones.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableOpciones.HotGripDarkColor = System.Drawing.Color.Empty;
            this.expandableOpciones.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.expandableOpciones.HotGripLightColor = System.Drawing.Color.White;
            this.expandableOpciones.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableOpciones.Location = new System.Drawing.Point(634, 3);
            this.expandableOpciones.Name = "expandableOpciones";
            this.expandableOpciones.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.expandableOpciones.Size = new System.Drawing.Size(12, 584);
            this.expandableOpciones.Style = DevComponents.DotNetBar.eSplitterStyle.Office2007;
            this.expandableOpciones.TabIndex = 20;
            this.expandableOpciones.TabStop = false;
            // 
            // pnlOpciones
            // 
            this.pnlOpciones.CanvasColor = System.Drawing.Color.Transparent;
            this.pnlOpciones.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlOpciones.Controls.Add(this.expandableTotales);
            this.pnlOpciones.Controls.Add(this.expandableOpts);
            this.pnlOpciones.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlOpciones.Location = new System.Drawing.Point(646, 3);
            this.pnlOpciones.MaximumSize = new System.Drawing.Size(198, 518);
            this.pnlOpciones.MinimumSize = new System.Drawing.Size(198, 518);
            this.pnlOpciones.Name = "pnlOpciones";
            this.pnlOpciones.Size = new System.Drawing.Size(198, 518);
            this.pnlOpciones.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlOpciones.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlOpciones.Style.ForeColor.Color = System.Drawing.Color.Transparent;
            this.pnlOpciones.Style.GradientAngle = 90;
            this.pnlOpciones.TabIndex = 10;
            // 
            // expandableTotales
            // 
            this.expandableTotales.CanvasColor = System.Drawing.SystemColors.Control;
            this.expandableTotales.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.expandableTotales.Controls.Add(this.lblTotalUnidades);
            this.expandableTotales.Controls.Add(this.label2);
            this.expandableTotales.Controls.Add(this.lblPrecioTotalValor);
            this.expandableTotales.Controls.Add(this.lblCantidadItemsValor);
            this.expandableTotales.Controls.Add(this.label3);
            this.expandableTotales.Controls.Add(this.label4);
            this.expandableTotales.Dock = System.Windows.Forms.DockStyle.Top;
            this.expandableTotales.Location = new System.Drawing.Point(0, 251);
            this.expandableTotales.Name = "expandableTotales";
            this.expandableTotales.Padding = new System.Windows.Forms.Padding(1, 1, 3, 1);
            this.expandableTotales.Size = new System.Drawing.Size(198, 131);
            this.expandableTotales.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.expandableTotales.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandableTotales.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.expandableTotales.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableTotales.Style.GradientAngle = 90;
            this.expandableTotales.TabIndex = 4;
            this.expandableTotales.ThemeAware = true;
            this.expandableTotales.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.expandableTotales.TitleStyle.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(114)))));
            this.expandableTotales.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.expandableTotales.TitleStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.expandableTotales.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.expandableTotales.TitleStyle.GradientAngle = 90;
            this.expandableTotales.TitleText = "Totales";
            // 
            // lblTotalUnidades
            // 
            this.lblTotalUnidades.AutoSize = true;
            this.lblTotalUnidades.BackColor = System.Drawing.Color.White;
            this.lblTotalUnidades.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalUnidades.Location = new System.Drawing.Point(100, 62);
            this.lblTotalUnidades.Name = "lblTotalUnidades";
            this.lblTotalUnidades.Size = new System.Drawing.Size(76, 15);
            this.lblTotalUnidades.TabIndex = 31;
            this.lblTotalUnidades.Text = ". . . . . . . . . . . .";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(35, 62);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 15);
            this.label2.TabIndex = 30;
            this.label2.Text = "Unidades:";
            // 
            // lblPrecioTotalValor
            // 
            this.lblPrecioTotalValor.AutoSize = true;
            this.lblPrecioTotalValor.BackColor = System.Drawing.Color.White;
            this.lblPrecioTotalValor.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrecioTotalValor.Location = new System.Drawing.Point(100, 87);
            this.lblPrecioTotalValor.Name = "lblPrecioTotalValor";
            this.lblPrecioTotalValor.Size = new System.Drawing.Size(76, 15);
            this.lblPrecioTotalValor.TabIndex = 29;
            this.lblPrecioTotalValor.Text = ". . . . . . . . . . . .";
            // 
            // lblCantidadItemsValor
            // 
            this.lblCantidadItemsValor.AutoSize = true;
            this.lblCantidadItemsValor.BackColor = System.Drawing.Color.Transparent;
            this.lblCantidadItemsValor.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCantidadItemsValor.ForeColor = System.Drawing.Color.Blue;
            this.lblCantidadItemsValor.Location = new System.Drawing.Point(100, 37);
            this.lblCantidadItemsValor.Name = "lblCantidadItemsValor";
            this.lblCantidadItemsValor.Size = new System.Drawing.Size(76, 15);
            this.lblCantidadItemsValor.TabIndex = 28;
            this.lblCantidadItemsValor.Text = ". . . . . . . . . . . .";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(15, 87);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(79, 15);
            this.label3.TabIndex = 27;
            this.label3.Text = "Importe total:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(55, 37);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(39, 15);
            this.label4.TabIndex = 26;
            this.label4.Text = "Ítems:";
            // 
            // expandableOpts
            // 
            this.expandableOpts.CanvasColor = System.Drawing.SystemColors.Control;
            this.expandableOpts.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.expandableOpts.Controls.Add(this.btnCopiar);
            this.expandableOpts.Controls.Add(this.btnImprimir);
            this.expandableOpts.Controls.Add(this.btnDepurarPedidos);
            this.expandableOpts.Controls.Add(this.btnVolverAPedir);
            this.expandableOpts.Controls.Add(this.btnActualizarPedido);
            this.expandableOpts.Dock = System.Windows.Forms.DockStyle.Top;
            this.expandableOpts.ExpandOnTitleClick = true;
            this.expandableOpts.Location = new System.Drawing.Point(0, 0);
            this.expandableOpts.MarkupUsesStyleAlignment = true;
            this.expandableOpts.Name = "expandableOpts";
            this.expandableOpts.Padding = new System.Windows.Forms.Padding(1, 1, 3, 1);
            this.expandableOpts.ShowFocusRectangle = true;
            this.expandableOpts.Size = new System.Drawing.Size(198, 251);
            this.expandableOpts.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.expandableOpts.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(114)))));
            this.expandableOpts.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.expandableOpts.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableOpts.Style.GradientAngle = 90;
            this.expandableOpts.TabIndex = 3;
            this.expandableOpts.TextDockConstrained = false;
            this.expandableOpts.ThemeAware = true;
            this.expandableOpts.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.expandableOpts.TitleStyle.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(114)))));
            this.expandableOpts.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.expandableOpts.TitleStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.expandableOpts.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.expandableOpts.TitleStyle.GradientAngle = 90;
            this.expandableOpts.TitleText = "Opciones";
            // 
            // btnCopiar
            // 
            this.btnCopiar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCopiar.BackColor = System.Drawing.SystemColors.Control;
            this.btnCopiar.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCopiar.Image = global::Briletia.Ventas.Cliente.JALTATOR.Properties.Resources.copy_32;
            this.btnCopiar.Location = new System.Drawing.Point(28, 204);
            this.btnCopiar.Name = "btnCopiar";
            this.btnCopiar.Size = new System.Drawing.Size(142, 37);
            this.btnCopiar.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCopiar.TabIndex = 4;
            this.btnCopiar.Text = "Copiar";
            this.btnCopiar.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btnCopiar.Tooltip = "Copia en memoria el pedido seleccionado para pegarlo en Excel";
            this.btnCopiar.Click += new System.EventHandler(this.btnCopiar_Click);
            // 
            // btnImprimir
            // 
            this.btnImprimir.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnImprimir.BackColor = System.Drawing.SystemColors.Control;
            this.btnImprimir.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnImprimir.Image = global::Briletia.Ventas.Cliente.JALTATOR.Properties.Resources.print_32;
            this.btnImprimir.Location = new System.Drawing.Point(27, 161);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(142, 37);
            this.btnImprimir.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnImprimir.TabIndex = 3;
            this.btnImprimir.Text = "Imprimir";
            this.btnImprimir.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btnImprimir.Tooltip = "Imprimir el pedido seleccionado";
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // btnDepurarPedidos
            // 
            this.btnDepurarPedidos.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDepurarPedidos.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDepurarPedidos.Image = global::Briletia.Ventas.Cliente.JALTATOR.Properties.Resources.engineering_32;
            this.btnDepurarPedidos.Location = new System.Drawing.Point(27, 118);
            this.btnDepurarPedidos.Name = "btnDepurarPedidos";
            this.btnDepurarPedidos.Size = new System.Drawing.Size(142, 37);
            this.btnDepurarPedidos.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDepurarPedidos.TabIndex = 2;
            this.btnDepurarPedidos.Text = "Depurar pedidos";
            this.btnDepurarPedidos.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btnDepurarPedidos.Tooltip = "Eliminar pedidos finalizados";
            this.btnDepurarPedidos.Click += new System.EventHandler(this.btnDepurarPedidos_Click);
            // 
            // btnVolverAPedir
            // 
            this.btnVolverAPedir.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnVolverAPedir.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnVolverAPedir.Image = global::Briletia.Ventas.Cliente.JALTATOR.Properties.Resources.download_32;
            this.btnVolverAPedir.Location = new System.Drawing.Point(27, 75);
            this.btnVolverAPedir.Name = "btnVolverAPedir";
            this.btnVolverAPedir.Size = new System.Drawing.Size(142, 37);
            this.btnVolverAPedir.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnVolverAPedir.TabIndex = 1;
            this.btnVolverAPedir.Text = "Descargar pedidos";
            this.btnVolverAPedir.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btnVolverAPedir.Click += new System.EventHandler(this.btnVolverAPedir_Click);
            // 
            // btnActualizarPedido
            // 
            this.btnActualizarPedido.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnActualizarPedido.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnActualizarPedido.Image = global::Briletia.Ventas.Cliente.JALTATOR.Properties.Resources.sinchronize_32;
            this.btnActualizarPedido.Location = new System.Drawing.Point(27, 35);
            this.btnActualizarPedido.Name = "btnActualizarPedido";
            this.btnActualizarPedido.Size = new System.Drawing.Size(142, 34);
            this.btnActualizarPedido.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnActualizarPedido.TabIndex = 0;
            this.btnActualizarPedido.Text = "Actualizar";
            this.btnActualizarPedido.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btnActualizarPedido.Tooltip = "Actualiza el estado del pedido seleccionado";
            this.btnActualizarPedido.Click += new System.EventHandler(this.btnActualizarPedido_Click);
            // 
            // dgvArticulo
            // 
            this.dgvArticulo.AllowUserToAddRows = false;
            this.dgvArticulo.AllowUserToDeleteRows = false;
            this.dgvArticulo.AllowUserToResizeRows = false;
            this.dgvArticulo.BackgroundColor = System.Drawing.Color.White;
            this.dgvArticulo.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvArticulo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvArticulo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCodigo,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn1,
            this.colArticuloID,
            this.colEmpresaID});
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvArticulo.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvArticulo.Location = new System.Drawing.Point(68, 120);
            this.dgvArticulo.MultiSelect = false;
            this.dgvArticulo.Name = "dgvArticulo";
            this.dgvArticulo.RowHeadersVisible = false;
            this.dgvArticulo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvArticulo.Size = new System.Drawing.Size(418, 279);
            this.dgvArticulo.TabIndex = 26;
            this.dgvArticulo.Visible = false;
            this.dgvArticulo.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvArticulo_CellMouseDoubleClick);
            this.dgvArticulo.Enter += new System.EventHandler(this.dgvArticulo_Enter);
            this.dgvArticulo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvArticulo_KeyDown);
            this.dgvArticulo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dgvArticulo_KeyUp);
            // 
            // colCodigo
            // 
            this.colCodigo.DataPropertyName = "Codigo";
            this.colCodigo.FillWeight = 50F;
            this.colCodigo.HeaderText = "Código";
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.ReadOnly = true;
            this.colCodigo.Width = 51;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "Descripcion";
            this.dataGridViewTextBoxColumn2.FillWeight = 428.474F;
            this.dataGridViewTextBoxColumn2.HeaderText = "Descripción";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 300;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "EmpresaDescripcion";
            this.dataGridViewTextBoxColumn1.FillWeight = 60F;
            this.dataGridViewTextBoxColumn1.HeaderText = "Empresa";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 61;
            // 
            // colArticuloID
            // 
            this.colArticuloID.DataPropertyName = "ArticuloID";
            this.colArticuloID.HeaderText = "ArticuloID";
            this.colArticuloID.Name = "colArticuloID";
            this.colArticuloID.ReadOnly = true;
            this.colArticuloID.Visible = false;
            // 
            // colEmpresaID
            // 
            this.colEmpresaID.DataPropertyName = "EmpresaID";
            this.colEmpresaID.HeaderText = "EmpresaID";
            this.colEmpresaID.Name = "colEmpresaID";
            this.colEmpresaID.ReadOnly = true;
            this.colEmpresaID.Visible = false;
            // 
            // lblArtTooltip
            // 
            this.lblArtTooltip.AutoSize = true;
            this.lblArtTooltip.Location = new System.Drawing.Point(546, 99);
            this.lblArtTooltip.Name = "lblArtTooltip";
            this.lblArtTooltip.Size = new System.Drawing.Size(0, 13);
            this.lblArtTooltip.TabIndex = 28;
            this.lblArtTooltip.Visible = false;
            // 
            // timerInfoDisponibilidad
            // 
            this.timerInfoDisponibilidad.Tick += new System.EventHandler(this.timerInfoDisponibilidad_Tick);
            // 
            // picCargandoDisponibilidad
            // 
            this.picCargandoDisponibilidad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picCargandoDisponibilidad.Image = ((System.Drawing.Image)(resources.GetObject("picCargandoDisponibilidad.Image")));
            this.picCargandoDisponibilidad.Location = new System.Drawing.Point(648, 438);
            this.picCargandoDisponibilidad.Name = "picCargandoDisponibilidad";
            this.picCargandoDisponibilidad.Size = new System.Drawing.Size(34, 34);
            this.picCargandoDisponibilidad.TabIndex = 29;
            this.picCargandoDisponibilidad.TabStop = false;
            this.picCargandoDisponibilidad.Visible = false;
            // 
            // lblConsultandoDisponibilidad
            // 
            this.lblConsultandoDisponibilidad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblConsultandoDisponibilidad.AutoSize = true;
            this.lblConsultandoDisponibilidad.Location = new System.Drawing.Point(685, 449);
            this.lblConsultandoDisponibilidad.Name = "lblConsultandoDisponibilidad";
            this.lblConsultandoDisponibilidad.Size = new System.Drawing.Size(131, 13);
            this.lblConsultandoDisponibilidad.TabIndex = 30;
            this.lblConsultandoDisponibilidad.Text = "consultando disponibilidad";
            this.lblConsultandoDisponibilidad.Visible = false;
            // 
            // colArticuloCodigo
            // 
            this.colArticuloCodigo.DataPropertyName = "ArticuloCodigo";
            this.colArticuloCodigo.FillWeight = 60F;
            this.colArticuloCodigo.HeaderText = "Código";
            this.colArticuloCodigo.MinimumWidth = 50;
            this.colArticuloCodigo.Name = "colArticuloCodigo";
            this.colArticuloCodigo.ReadOnly = true;
            this.colArticuloCodigo.Width = 86;
            // 
            // colDescripcion
            // 
            this.colDescripcion.DataPropertyName = "Descripcion";
            this.colDescripcion.HeaderText = "Descripción";
            this.colDescripcion.MinimumWidth = 20;
            this.colDescripcion.Name = "colDescripcion";
            this.colDescripcion.ReadOnly = true;
            this.colDescripcion.Width = 142;
            // 
            // colCantidad
            // 
            this.colCantidad.DataPropertyName = "Cantidad";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colCantidad.DefaultCellStyle = dataGridViewCellStyle7;
            this.colCantidad.FillWeight = 70F;
            this.colCantidad.HeaderText = "Cantidad";
            this.colCantidad.MinimumWidth = 50;
            this.colCantidad.Name = "colCantidad";
            this.colCantidad.ReadOnly = true;
            // 
            // colPrecioItem
            // 
            this.colPrecioItem.DataPropertyName = "Precio";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            dataGridViewCellStyle8.NullValue = null;
            this.colPrecioItem.DefaultCellStyle = dataGridViewCellStyle8;
            this.colPrecioItem.FillWeight = 70F;
            this.colPrecioItem.HeaderText = "Precio";
            this.colPrecioItem.MinimumWidth = 50;
            this.colPrecioItem.Name = "colPrecioItem";
            this.colPrecioItem.ReadOnly = true;
            // 
            // colImporte
            // 
            this.colImporte.DataPropertyName = "ImporteTotal";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            this.colImporte.DefaultCellStyle = dataGridViewCellStyle9;
            this.colImporte.FillWeight = 70F;
            this.colImporte.HeaderText = "Importe";
            this.colImporte.MinimumWidth = 50;
            this.colImporte.Name = "colImporte";
            this.colImporte.ReadOnly = true;
            // 
            // colIDisponibilidad
            // 
            this.colIDisponibilidad.DataPropertyName = "Disponibilidad";
            this.colIDisponibilidad.HeaderText = "Disponibilidad";
            this.colIDisponibilidad.Name = "colIDisponibilidad";
            this.colIDisponibilidad.ReadOnly = true;
            // 
            // colIArticuloID
            // 
            this.colIArticuloID.DataPropertyName = "ArticuloID";
            this.colIArticuloID.HeaderText = "ArticuloID";
            this.colIArticuloID.Name = "colIArticuloID";
            this.colIArticuloID.Visible = false;
            // 
            // colIConsultaDisponibilidadID
            // 
            this.colIConsultaDisponibilidadID.DataPropertyName = "ConsultaDisponibilidadID";
            this.colIConsultaDisponibilidadID.HeaderText = "ConsultaDisponibilidadID";
            this.colIConsultaDisponibilidadID.Name = "colIConsultaDisponibilidadID";
            this.colIConsultaDisponibilidadID.Visible = false;
            // 
            // Pedidos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.lblConsultandoDisponibilidad);
            this.Controls.Add(this.picCargandoDisponibilidad);
            this.Controls.Add(this.dgvArticulo);
            this.Controls.Add(this.lblArtTooltip);
            this.Controls.Add(this.pnlMain);
            this.Name = "Pedidos";
            this.Size = new System.Drawing.Size(847, 590);
            this.Load += new System.EventHandler(this.Pedidos_Load);
            this.pnlMain.ResumeLayout(false);
            this.pnlContenido.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPedido)).EndInit();
            this.panelBuscador.ResumeLayout(false);
            this.panelBuscador.PerformLayout();
            this.pnlPedidos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPedidoItem)).EndInit();
            this.pnlOpciones.ResumeLayout(false);
            this.expandableTotales.ResumeLayout(false);
            this.expandableTotales.PerformLayout();
            this.expandableOpts.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvArticulo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCargandoDisponibilidad)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx pnlPedidos;
        private DevComponents.DotNetBar.ExpandableSplitter Splitter;
        private DevComponents.DotNetBar.PanelEx pnlContenido;
        private DevComponents.DotNetBar.PanelEx pnlOpciones;
        private Briletia.Ventas.Cliente.JALTATOR.UserControls.TMDataGridView dgvPedidoItem;
        private Briletia.Ventas.Cliente.JALTATOR.UserControls.TMDataGridView dgvPedido;
        private DevComponents.DotNetBar.ExpandablePanel expandableOpts;
        private DevComponents.DotNetBar.ButtonX btnImprimir;
        private DevComponents.DotNetBar.ButtonX btnDepurarPedidos;
        private DevComponents.DotNetBar.ButtonX btnVolverAPedir;
        private DevComponents.DotNetBar.ButtonX btnActualizarPedido;
        private DevComponents.DotNetBar.ExpandablePanel expandableTotales;
        private System.Windows.Forms.Label lblPrecioTotalValor;
        private System.Windows.Forms.Label lblCantidadItemsValor;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private DevComponents.DotNetBar.PanelEx pnlMain;
        private DevComponents.DotNetBar.ExpandableSplitter expandableOpciones;
        private DevComponents.DotNetBar.ExpandableSplitter expandableSplitter1;
        private DevComponents.DotNetBar.PanelEx panelBuscador;
        private System.Windows.Forms.CheckBox chkVerFinalizados;
        private System.Windows.Forms.Label lblCliente;
        private System.Windows.Forms.Label lblEmpresa;
        private Briletia.Ventas.Cliente.JALTATOR.UserControls.ucClientes ucClientes1;
        private System.Windows.Forms.Label lblTotalUnidades;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblTituloPedido;
        private System.Windows.Forms.Label lblTituloItems;
        private System.Windows.Forms.TextBox txtArticulo;
        private System.Windows.Forms.Label lblArt;
        private Briletia.Ventas.Cliente.JALTATOR.UserControls.TMDataGridView dgvArticulo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCodigo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colArticuloID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEmpresaID;
        private System.Windows.Forms.Label lblArtID;
        private System.Windows.Forms.Label lblArtTooltip;
        private System.Windows.Forms.Label lblArtCodigo;
        private DevComponents.DotNetBar.ButtonX btnBuscar;
        private DevComponents.DotNetBar.ButtonX btnCopiar;
        private System.Windows.Forms.Label lblPedidosEnCtaCte;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPedidoID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClienteCodigo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClienteNombre;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEmpresa;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFecha;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFechaEnviado;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNota;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEstado;
        private System.Windows.Forms.ComboBox cboEmpresa;
        private System.Windows.Forms.Timer timerInfoDisponibilidad;
        private System.Windows.Forms.PictureBox picCargandoDisponibilidad;
        private System.Windows.Forms.Label lblConsultandoDisponibilidad;
        private System.Windows.Forms.DataGridViewTextBoxColumn colArticuloCodigo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescripcion;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCantidad;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPrecioItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn colImporte;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIDisponibilidad;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIArticuloID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIConsultaDisponibilidadID;
    }
}
