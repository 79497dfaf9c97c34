namespace Briletia.Ventas.Cliente.JALTATOR.Controles
{
    partial class Carrito
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblTotalSinIvaTexto = new System.Windows.Forms.Label();
            this.lblSubtotal = new System.Windows.Forms.Label();
            this.lblDescuentoTexto = new System.Windows.Forms.Label();
            this.lblDescuento = new System.Windows.Forms.Label();
            this.lblIVATexto = new System.Windows.Forms.Label();
            this.lblTotal = new System.Windows.Forms.Label();
            this.lblTotalTexto = new System.Windows.Forms.Label();
            this.lblIVA = new System.Windows.Forms.Label();
            this.lblImporteBrutoTexto = new System.Windows.Forms.Label();
            this.lblTotalNetoSinIVA = new System.Windows.Forms.Label();
            this.panelMain = new DevComponents.DotNetBar.PanelEx();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.dgvArticulos = new Briletia.Ventas.Cliente.JALTATOR.UserControls.TMDataGridView();
            this.colEmpresa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colConsultaDisponibilidadID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClienteCodigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCodigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescripcion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUnidadesBulto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCantidad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPrecio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colImporte = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDisponibilidad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colArticuloID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCarroCompraID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEmpresaIS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEsNovedad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEsOferta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCantidadMinimaOferta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuGrilla = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuQuitarItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panelBuscador = new DevComponents.DotNetBar.PanelEx();
            this.btnVaciarCarrito = new DevComponents.DotNetBar.ButtonX();
            this.btnQuitarArticulo = new DevComponents.DotNetBar.ButtonItem();
            this.btnQuitarPorCliente = new DevComponents.DotNetBar.ButtonItem();
            this.btnQuitarTodos = new DevComponents.DotNetBar.ButtonItem();
            this.btnImprimir = new DevComponents.DotNetBar.ButtonX();
            this.ucClientes1 = new Briletia.Ventas.Cliente.JALTATOR.UserControls.ucClientes();
            this.lblCliente = new System.Windows.Forms.Label();
            this.lblSubtitulo = new System.Windows.Forms.Label();
            this.Splitter = new DevComponents.DotNetBar.ExpandableSplitter();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.expandableTotales = new DevComponents.DotNetBar.ExpandablePanel();
            this.expandableArticulo = new DevComponents.DotNetBar.ExpandablePanel();
            this.lblArticuloDesconocido = new DevComponents.DotNetBar.LabelX();
            this.lblPrecioUnitario = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.lblUnidadesXBulto = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.ddlEmpresas = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.btnAddItem = new DevComponents.DotNetBar.ButtonX();
            this.numCantidad = new System.Windows.Forms.NumericUpDown();
            this.lblArticuloDescripcion = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.lblEmpresa = new DevComponents.DotNetBar.LabelX();
            this.txtCodigoArticulo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.expandableEnvio = new DevComponents.DotNetBar.ExpandablePanel();
            this.btnEnviar = new DevComponents.DotNetBar.ButtonX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.txtNota = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.ddlTipoPedido = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.ddlOrigenPedido = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX4x = new DevComponents.DotNetBar.LabelX();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.panelMain.SuspendLayout();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvArticulos)).BeginInit();
            this.contextMenuGrilla.SuspendLayout();
            this.panelBuscador.SuspendLayout();
            this.panelEx4.SuspendLayout();
            this.expandableTotales.SuspendLayout();
            this.expandableArticulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numCantidad)).BeginInit();
            this.expandableEnvio.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel2.Location = new System.Drawing.Point(6, 113);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(254, 1);
            this.panel2.TabIndex = 34;
            // 
            // lblTotalSinIvaTexto
            // 
            this.lblTotalSinIvaTexto.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblTotalSinIvaTexto.AutoSize = true;
            this.lblTotalSinIvaTexto.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalSinIvaTexto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalSinIvaTexto.Location = new System.Drawing.Point(6, 76);
            this.lblTotalSinIvaTexto.Name = "lblTotalSinIvaTexto";
            this.lblTotalSinIvaTexto.Size = new System.Drawing.Size(70, 13);
            this.lblTotalSinIvaTexto.TabIndex = 26;
            this.lblTotalSinIvaTexto.Text = "Total sin IVA ";
            // 
            // lblSubtotal
            // 
            this.lblSubtotal.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblSubtotal.BackColor = System.Drawing.Color.Transparent;
            this.lblSubtotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSubtotal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblSubtotal.Location = new System.Drawing.Point(75, 32);
            this.lblSubtotal.Name = "lblSubtotal";
            this.lblSubtotal.Size = new System.Drawing.Size(175, 13);
            this.lblSubtotal.TabIndex = 33;
            this.lblSubtotal.Text = "0.000,00";
            this.lblSubtotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDescuentoTexto
            // 
            this.lblDescuentoTexto.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblDescuentoTexto.AutoSize = true;
            this.lblDescuentoTexto.BackColor = System.Drawing.Color.Transparent;
            this.lblDescuentoTexto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescuentoTexto.Location = new System.Drawing.Point(6, 53);
            this.lblDescuentoTexto.Name = "lblDescuentoTexto";
            this.lblDescuentoTexto.Size = new System.Drawing.Size(65, 13);
            this.lblDescuentoTexto.TabIndex = 25;
            this.lblDescuentoTexto.Text = "Descuento  ";
            // 
            // lblDescuento
            // 
            this.lblDescuento.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblDescuento.BackColor = System.Drawing.Color.Transparent;
            this.lblDescuento.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescuento.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblDescuento.Location = new System.Drawing.Point(75, 53);
            this.lblDescuento.Name = "lblDescuento";
            this.lblDescuento.Size = new System.Drawing.Size(175, 13);
            this.lblDescuento.TabIndex = 32;
            this.lblDescuento.Text = "0.000,00";
            this.lblDescuento.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblIVATexto
            // 
            this.lblIVATexto.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblIVATexto.AutoSize = true;
            this.lblIVATexto.BackColor = System.Drawing.Color.Transparent;
            this.lblIVATexto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIVATexto.Location = new System.Drawing.Point(6, 97);
            this.lblIVATexto.Name = "lblIVATexto";
            this.lblIVATexto.Size = new System.Drawing.Size(27, 13);
            this.lblIVATexto.TabIndex = 27;
            this.lblIVATexto.Text = "IVA ";
            // 
            // lblTotal
            // 
            this.lblTotal.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblTotal.BackColor = System.Drawing.Color.Transparent;
            this.lblTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblTotal.Location = new System.Drawing.Point(75, 117);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(175, 13);
            this.lblTotal.TabIndex = 31;
            this.lblTotal.Text = "0.000,00";
            this.lblTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTotalTexto
            // 
            this.lblTotalTexto.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblTotalTexto.AutoSize = true;
            this.lblTotalTexto.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalTexto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalTexto.Location = new System.Drawing.Point(6, 117);
            this.lblTotalTexto.Name = "lblTotalTexto";
            this.lblTotalTexto.Size = new System.Drawing.Size(34, 13);
            this.lblTotalTexto.TabIndex = 28;
            this.lblTotalTexto.Text = "Total ";
            // 
            // lblIVA
            // 
            this.lblIVA.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblIVA.BackColor = System.Drawing.Color.Transparent;
            this.lblIVA.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIVA.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblIVA.Location = new System.Drawing.Point(75, 97);
            this.lblIVA.Name = "lblIVA";
            this.lblIVA.Size = new System.Drawing.Size(175, 13);
            this.lblIVA.TabIndex = 30;
            this.lblIVA.Text = "0.000,00";
            this.lblIVA.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblImporteBrutoTexto
            // 
            this.lblImporteBrutoTexto.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblImporteBrutoTexto.AutoSize = true;
            this.lblImporteBrutoTexto.BackColor = System.Drawing.Color.Transparent;
            this.lblImporteBrutoTexto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblImporteBrutoTexto.Location = new System.Drawing.Point(6, 32);
            this.lblImporteBrutoTexto.Name = "lblImporteBrutoTexto";
            this.lblImporteBrutoTexto.Size = new System.Drawing.Size(72, 13);
            this.lblImporteBrutoTexto.TabIndex = 24;
            this.lblImporteBrutoTexto.Text = "Importe bruto ";
            // 
            // lblTotalNetoSinIVA
            // 
            this.lblTotalNetoSinIVA.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblTotalNetoSinIVA.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalNetoSinIVA.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalNetoSinIVA.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblTotalNetoSinIVA.Location = new System.Drawing.Point(75, 76);
            this.lblTotalNetoSinIVA.Name = "lblTotalNetoSinIVA";
            this.lblTotalNetoSinIVA.Size = new System.Drawing.Size(175, 13);
            this.lblTotalNetoSinIVA.TabIndex = 29;
            this.lblTotalNetoSinIVA.Text = "0.000,00";
            this.lblTotalNetoSinIVA.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panelMain
            // 
            this.panelMain.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelMain.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.panelMain.Controls.Add(this.panelEx1);
            this.panelMain.Controls.Add(this.Splitter);
            this.panelMain.Controls.Add(this.panelEx4);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Padding = new System.Windows.Forms.Padding(3);
            this.panelMain.Size = new System.Drawing.Size(936, 623);
            this.panelMain.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelMain.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelMain.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelMain.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelMain.Style.GradientAngle = 90;
            this.panelMain.TabIndex = 5;
            // 
            // panelEx1
            // 
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.panelEx1.Controls.Add(this.dgvArticulos);
            this.panelEx1.Controls.Add(this.panelBuscador);
            this.panelEx1.Controls.Add(this.lblSubtitulo);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(3, 3);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(655, 617);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 19;
            this.panelEx1.Text = "panelEx1";
            // 
            // dgvArticulos
            // 
            this.dgvArticulos.AllowUserToAddRows = false;
            this.dgvArticulos.AllowUserToDeleteRows = false;
            this.dgvArticulos.AllowUserToOrderColumns = true;
            this.dgvArticulos.AllowUserToResizeRows = false;
            this.dgvArticulos.BackgroundColor = System.Drawing.Color.White;
            this.dgvArticulos.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.dgvArticulos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvArticulos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colEmpresa,
            this.colConsultaDisponibilidadID,
            this.ClienteCodigo,
            this.colCodigo,
            this.colDescripcion,
            this.colUnidadesBulto,
            this.colCantidad,
            this.colPrecio,
            this.colImporte,
            this.colDisponibilidad,
            this.colArticuloID,
            this.colCarroCompraID,
            this.colEmpresaIS,
            this.colEsNovedad,
            this.colEsOferta,
            this.colCantidadMinimaOferta});
            this.dgvArticulos.ContextMenuStrip = this.contextMenuGrilla;
            this.dgvArticulos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvArticulos.Location = new System.Drawing.Point(0, 79);
            this.dgvArticulos.MultiSelect = false;
            this.dgvArticulos.Name = "dgvArticulos";
            this.dgvArticulos.RowHeadersVisible = false;
            this.dgvArticulos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvArticulos.Size = new System.Drawing.Size(655, 538);
            this.dgvArticulos.StandardTab = true;
            this.dgvArticulos.TabIndex = 1;
            this.dgvArticulos.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvArticulos_CellClick);
            this.dgvArticulos.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvArticulos_CellEndEdit);
            this.dgvArticulos.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvArticulos_CellFormatting);
            this.dgvArticulos.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvArticulos_CellMouseDown);
            this.dgvArticulos.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvArticulos_CellValidating);
            this.dgvArticulos.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvArticulos_EditingControlShowing);
            this.dgvArticulos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvArticulos_KeyDown);
            // 
            // colEmpresa
            // 
            this.colEmpresa.DataPropertyName = "Empresa";
            this.colEmpresa.FillWeight = 65F;
            this.colEmpresa.HeaderText = "Empresa";
            this.colEmpresa.Name = "colEmpresa";
            this.colEmpresa.ReadOnly = true;
            this.colEmpresa.Width = 60;
            // 
            // colConsultaDisponibilidadID
            // 
            this.colConsultaDisponibilidadID.DataPropertyName = "ConsultaDisponibilidadID";
            this.colConsultaDisponibilidadID.HeaderText = "ConsultaDisponibilidadID";
            this.colConsultaDisponibilidadID.Name = "colConsultaDisponibilidadID";
            this.colConsultaDisponibilidadID.Visible = false;
            // 
            // ClienteCodigo
            // 
            this.ClienteCodigo.DataPropertyName = "ClienteCodigo";
            this.ClienteCodigo.HeaderText = "Código cliente";
            this.ClienteCodigo.Name = "ClienteCodigo";
            this.ClienteCodigo.ReadOnly = true;
            this.ClienteCodigo.Width = 60;
            // 
            // colCodigo
            // 
            this.colCodigo.DataPropertyName = "ArticuloCodigo";
            this.colCodigo.FillWeight = 65F;
            this.colCodigo.HeaderText = "Código";
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.ReadOnly = true;
            this.colCodigo.Width = 60;
            // 
            // colDescripcion
            // 
            this.colDescripcion.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colDescripcion.DataPropertyName = "Descripcion";
            this.colDescripcion.HeaderText = "Descripción";
            this.colDescripcion.MinimumWidth = 90;
            this.colDescripcion.Name = "colDescripcion";
            this.colDescripcion.ReadOnly = true;
            // 
            // colUnidadesBulto
            // 
            this.colUnidadesBulto.DataPropertyName = "UxB";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colUnidadesBulto.DefaultCellStyle = dataGridViewCellStyle1;
            this.colUnidadesBulto.FillWeight = 40F;
            this.colUnidadesBulto.HeaderText = "UxB";
            this.colUnidadesBulto.Name = "colUnidadesBulto";
            this.colUnidadesBulto.ReadOnly = true;
            this.colUnidadesBulto.Width = 35;
            // 
            // colCantidad
            // 
            this.colCantidad.DataPropertyName = "Cantidad";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle2.Format = "N0";
            dataGridViewCellStyle2.NullValue = null;
            this.colCantidad.DefaultCellStyle = dataGridViewCellStyle2;
            this.colCantidad.FillWeight = 60F;
            this.colCantidad.HeaderText = "Cantidad";
            this.colCantidad.Name = "colCantidad";
            this.colCantidad.Width = 50;
            // 
            // colPrecio
            // 
            this.colPrecio.DataPropertyName = "Precio";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N2";
            dataGridViewCellStyle3.NullValue = null;
            this.colPrecio.DefaultCellStyle = dataGridViewCellStyle3;
            this.colPrecio.FillWeight = 60F;
            this.colPrecio.HeaderText = "Precio";
            this.colPrecio.Name = "colPrecio";
            this.colPrecio.ReadOnly = true;
            this.colPrecio.Width = 55;
            // 
            // colImporte
            // 
            this.colImporte.DataPropertyName = "Importe";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            this.colImporte.DefaultCellStyle = dataGridViewCellStyle4;
            this.colImporte.FillWeight = 70F;
            this.colImporte.HeaderText = "Importe";
            this.colImporte.Name = "colImporte";
            this.colImporte.ReadOnly = true;
            this.colImporte.Width = 65;
            // 
            // colDisponibilidad
            // 
            this.colDisponibilidad.DataPropertyName = "Disponibilidad";
            this.colDisponibilidad.HeaderText = "Disponibilidad";
            this.colDisponibilidad.Name = "colDisponibilidad";
            this.colDisponibilidad.ToolTipText = "Disponibilidad de entrega";
            this.colDisponibilidad.Width = 70;
            // 
            // colArticuloID
            // 
            this.colArticuloID.DataPropertyName = "ArticuloID";
            this.colArticuloID.HeaderText = "ArticuloID";
            this.colArticuloID.Name = "colArticuloID";
            this.colArticuloID.ReadOnly = true;
            this.colArticuloID.Visible = false;
            // 
            // colCarroCompraID
            // 
            this.colCarroCompraID.DataPropertyName = "CarroCompraID";
            this.colCarroCompraID.HeaderText = "CarroCompraID";
            this.colCarroCompraID.Name = "colCarroCompraID";
            this.colCarroCompraID.ReadOnly = true;
            this.colCarroCompraID.Visible = false;
            // 
            // colEmpresaIS
            // 
            this.colEmpresaIS.DataPropertyName = "EmpresaID";
            this.colEmpresaIS.HeaderText = "EmpresaID";
            this.colEmpresaIS.Name = "colEmpresaIS";
            this.colEmpresaIS.ReadOnly = true;
            this.colEmpresaIS.Visible = false;
            // 
            // colEsNovedad
            // 
            this.colEsNovedad.DataPropertyName = "EsNovedad";
            this.colEsNovedad.HeaderText = "Novedad";
            this.colEsNovedad.Name = "colEsNovedad";
            this.colEsNovedad.Visible = false;
            // 
            // colEsOferta
            // 
            this.colEsOferta.DataPropertyName = "EsOferta";
            this.colEsOferta.HeaderText = "Oferta";
            this.colEsOferta.Name = "colEsOferta";
            this.colEsOferta.Visible = false;
            // 
            // colCantidadMinimaOferta
            // 
            this.colCantidadMinimaOferta.DataPropertyName = "CompraMinimaOferta";
            this.colCantidadMinimaOferta.HeaderText = "CantidadMinimaOferta";
            this.colCantidadMinimaOferta.Name = "colCantidadMinimaOferta";
            this.colCantidadMinimaOferta.Visible = false;
            // 
            // contextMenuGrilla
            // 
            this.contextMenuGrilla.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuQuitarItem});
            this.contextMenuGrilla.Name = "contextMenuGrilla";
            this.contextMenuGrilla.Size = new System.Drawing.Size(108, 26);
            // 
            // mnuQuitarItem
            // 
            this.mnuQuitarItem.Name = "mnuQuitarItem";
            this.mnuQuitarItem.Size = new System.Drawing.Size(107, 22);
            this.mnuQuitarItem.Text = "Quitar";
            this.mnuQuitarItem.Click += new System.EventHandler(this.mnuQuitarItem_Click);
            // 
            // panelBuscador
            // 
            this.panelBuscador.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelBuscador.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.panelBuscador.Controls.Add(this.btnVaciarCarrito);
            this.panelBuscador.Controls.Add(this.btnImprimir);
            this.panelBuscador.Controls.Add(this.ucClientes1);
            this.panelBuscador.Controls.Add(this.lblCliente);
            this.panelBuscador.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelBuscador.Location = new System.Drawing.Point(0, 25);
            this.panelBuscador.Name = "panelBuscador";
            this.panelBuscador.Padding = new System.Windows.Forms.Padding(1);
            this.panelBuscador.Size = new System.Drawing.Size(655, 54);
            this.panelBuscador.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelBuscador.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelBuscador.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelBuscador.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelBuscador.Style.GradientAngle = 90;
            this.panelBuscador.TabIndex = 26;
            this.panelBuscador.Text = "panelEx1";
            // 
            // btnVaciarCarrito
            // 
            this.btnVaciarCarrito.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnVaciarCarrito.AutoExpandOnClick = true;
            this.btnVaciarCarrito.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnVaciarCarrito.Image = global::Briletia.Ventas.Cliente.JALTATOR.Properties.Resources.carro_vaciar_32;
            this.btnVaciarCarrito.Location = new System.Drawing.Point(451, 7);
            this.btnVaciarCarrito.Name = "btnVaciarCarrito";
            this.btnVaciarCarrito.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btnVaciarCarrito.Size = new System.Drawing.Size(48, 35);
            this.btnVaciarCarrito.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnVaciarCarrito.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnQuitarArticulo,
            this.btnQuitarPorCliente,
            this.btnQuitarTodos});
            this.btnVaciarCarrito.TabIndex = 2;
            this.btnVaciarCarrito.Tooltip = "Borra artículos del Carrito";
            this.btnVaciarCarrito.PopupShowing += new System.EventHandler(this.btnVaciarCarrito_PopupShowing);
            // 
            // btnQuitarArticulo
            // 
            this.btnQuitarArticulo.Name = "btnQuitarArticulo";
            this.btnQuitarArticulo.Text = "borrar el artículo seleccionado";
            this.btnQuitarArticulo.Click += new System.EventHandler(this.btnQuitarArticulo_Click);
            // 
            // btnQuitarPorCliente
            // 
            this.btnQuitarPorCliente.Name = "btnQuitarPorCliente";
            this.btnQuitarPorCliente.Text = "borrar todos los artículo del cliente seleccionado";
            this.btnQuitarPorCliente.Click += new System.EventHandler(this.btnQuitarPorCliente_Click);
            // 
            // btnQuitarTodos
            // 
            this.btnQuitarTodos.Name = "btnQuitarTodos";
            this.btnQuitarTodos.Text = "borrar todos los artículos de todos los clientes";
            this.btnQuitarTodos.Click += new System.EventHandler(this.btnQuitarTodos_Click);
            // 
            // btnImprimir
            // 
            this.btnImprimir.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnImprimir.BackColor = System.Drawing.SystemColors.Control;
            this.btnImprimir.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnImprimir.Image = global::Briletia.Ventas.Cliente.JALTATOR.Properties.Resources.print_32;
            this.btnImprimir.Location = new System.Drawing.Point(400, 7);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btnImprimir.Size = new System.Drawing.Size(45, 35);
            this.btnImprimir.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnImprimir.TabIndex = 1;
            this.btnImprimir.Tooltip = "Imprimir los artículos del carrito";
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // ucClientes1
            // 
            this.ucClientes1.AddUnselectedOption = false;
            this.ucClientes1.AutoSelectIfOnlyOne = true;
            this.ucClientes1.AutoSize = true;
            this.ucClientes1.DialogoTitulo = "Clientes";
            this.ucClientes1.Location = new System.Drawing.Point(49, 14);
            this.ucClientes1.Margin = new System.Windows.Forms.Padding(0);
            this.ucClientes1.Name = "ucClientes1";
            this.ucClientes1.OrdenarPorCodigo = false;
            this.ucClientes1.SelectedValue = null;
            this.ucClientes1.Size = new System.Drawing.Size(351, 25);
            this.ucClientes1.TabIndex = 0;
            this.ucClientes1.SelectedIndexChanged += new Briletia.Ventas.Cliente.JALTATOR.UserControls.ucClientes.SelectedIndexChangedEventHandler(this.ucClientes1_SelectedIndexChanged);
            // 
            // lblCliente
            // 
            this.lblCliente.AutoSize = true;
            this.lblCliente.Location = new System.Drawing.Point(4, 18);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Size = new System.Drawing.Size(42, 13);
            this.lblCliente.TabIndex = 3;
            this.lblCliente.Text = "Cliente:";
            // 
            // lblSubtitulo
            // 
            this.lblSubtitulo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(114)))));
            this.lblSubtitulo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblSubtitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblSubtitulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSubtitulo.ForeColor = System.Drawing.Color.White;
            this.lblSubtitulo.Location = new System.Drawing.Point(0, 0);
            this.lblSubtitulo.Name = "lblSubtitulo";
            this.lblSubtitulo.Size = new System.Drawing.Size(655, 25);
            this.lblSubtitulo.TabIndex = 25;
            this.lblSubtitulo.Text = "Artículos en el Carrito";
            this.lblSubtitulo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Splitter
            // 
            this.Splitter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.Splitter.BackColor2 = System.Drawing.Color.Empty;
            this.Splitter.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.Splitter.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.Splitter.Dock = System.Windows.Forms.DockStyle.Right;
            this.Splitter.ExpandableControl = this.panelEx4;
            this.Splitter.ExpandFillColor = System.Drawing.Color.Empty;
            this.Splitter.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.Splitter.ExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.Splitter.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemBorder;
            this.Splitter.ForeColor = System.Drawing.Color.Black;
            this.Splitter.GripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.Splitter.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemBorder;
            this.Splitter.GripLightColor = System.Drawing.Color.White;
            this.Splitter.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemBackground;
            this.Splitter.HotBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.Splitter.HotBackColor2 = System.Drawing.Color.Empty;
            this.Splitter.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.Splitter.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.Splitter.HotExpandFillColor = System.Drawing.Color.Empty;
            this.Splitter.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.Splitter.HotExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.Splitter.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemBorder;
            this.Splitter.HotGripDarkColor = System.Drawing.Color.Empty;
            this.Splitter.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.Splitter.HotGripLightColor = System.Drawing.Color.White;
            this.Splitter.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemBackground;
            this.Splitter.Location = new System.Drawing.Point(658, 3);
            this.Splitter.Name = "Splitter";
            this.Splitter.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.Splitter.Size = new System.Drawing.Size(10, 617);
            this.Splitter.Style = DevComponents.DotNetBar.eSplitterStyle.Office2007;
            this.Splitter.TabIndex = 18;
            this.Splitter.TabStop = false;
            // 
            // panelEx4
            // 
            this.panelEx4.AutoScroll = true;
            this.panelEx4.AutoScrollMargin = new System.Drawing.Size(3, 3);
            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.panelEx4.Controls.Add(this.expandableTotales);
            this.panelEx4.Controls.Add(this.expandableArticulo);
            this.panelEx4.Controls.Add(this.expandableEnvio);
            this.panelEx4.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelEx4.Location = new System.Drawing.Point(668, 3);
            this.panelEx4.MaximumSize = new System.Drawing.Size(265, 540);
            this.panelEx4.MinimumSize = new System.Drawing.Size(265, 540);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(265, 540);
            this.panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.TabIndex = 0;
            // 
            // expandableTotales
            // 
            this.expandableTotales.CanvasColor = System.Drawing.SystemColors.Control;
            this.expandableTotales.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.expandableTotales.Controls.Add(this.lblSubtotal);
            this.expandableTotales.Controls.Add(this.lblDescuento);
            this.expandableTotales.Controls.Add(this.lblTotal);
            this.expandableTotales.Controls.Add(this.lblTotalNetoSinIVA);
            this.expandableTotales.Controls.Add(this.lblIVA);
            this.expandableTotales.Controls.Add(this.panel2);
            this.expandableTotales.Controls.Add(this.lblImporteBrutoTexto);
            this.expandableTotales.Controls.Add(this.lblTotalSinIvaTexto);
            this.expandableTotales.Controls.Add(this.lblIVATexto);
            this.expandableTotales.Controls.Add(this.lblDescuentoTexto);
            this.expandableTotales.Controls.Add(this.lblTotalTexto);
            this.expandableTotales.Dock = System.Windows.Forms.DockStyle.Top;
            this.expandableTotales.ExpandOnTitleClick = true;
            this.expandableTotales.Location = new System.Drawing.Point(0, 398);
            this.expandableTotales.MarkupUsesStyleAlignment = true;
            this.expandableTotales.Name = "expandableTotales";
            this.expandableTotales.Padding = new System.Windows.Forms.Padding(1, 1, 3, 1);
            this.expandableTotales.ShowFocusRectangle = true;
            this.expandableTotales.Size = new System.Drawing.Size(265, 137);
            this.expandableTotales.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.expandableTotales.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(114)))));
            this.expandableTotales.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.expandableTotales.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemBorder;
            this.expandableTotales.Style.GradientAngle = 90;
            this.expandableTotales.TabIndex = 2;
            this.expandableTotales.TextDockConstrained = false;
            this.expandableTotales.ThemeAware = true;
            this.expandableTotales.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.expandableTotales.TitleStyle.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(114)))));
            this.expandableTotales.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.Recessed;
            this.expandableTotales.TitleStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.expandableTotales.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableTotales.TitleStyle.GradientAngle = 90;
            this.expandableTotales.TitleText = "Totales";
            // 
            // expandableArticulo
            // 
            this.expandableArticulo.CanvasColor = System.Drawing.SystemColors.Control;
            this.expandableArticulo.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.expandableArticulo.Controls.Add(this.lblArticuloDesconocido);
            this.expandableArticulo.Controls.Add(this.lblPrecioUnitario);
            this.expandableArticulo.Controls.Add(this.labelX6);
            this.expandableArticulo.Controls.Add(this.lblUnidadesXBulto);
            this.expandableArticulo.Controls.Add(this.labelX1);
            this.expandableArticulo.Controls.Add(this.ddlEmpresas);
            this.expandableArticulo.Controls.Add(this.labelX3);
            this.expandableArticulo.Controls.Add(this.btnAddItem);
            this.expandableArticulo.Controls.Add(this.numCantidad);
            this.expandableArticulo.Controls.Add(this.lblArticuloDescripcion);
            this.expandableArticulo.Controls.Add(this.labelX2);
            this.expandableArticulo.Controls.Add(this.lblEmpresa);
            this.expandableArticulo.Controls.Add(this.txtCodigoArticulo);
            this.expandableArticulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.expandableArticulo.ExpandOnTitleClick = true;
            this.expandableArticulo.Location = new System.Drawing.Point(0, 190);
            this.expandableArticulo.MarkupUsesStyleAlignment = true;
            this.expandableArticulo.Name = "expandableArticulo";
            this.expandableArticulo.Padding = new System.Windows.Forms.Padding(1, 1, 3, 1);
            this.expandableArticulo.ShowFocusRectangle = true;
            this.expandableArticulo.Size = new System.Drawing.Size(265, 208);
            this.expandableArticulo.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.expandableArticulo.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(114)))));
            this.expandableArticulo.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.expandableArticulo.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemBorder;
            this.expandableArticulo.Style.GradientAngle = 90;
            this.expandableArticulo.TabIndex = 1;
            this.expandableArticulo.TextDockConstrained = false;
            this.expandableArticulo.ThemeAware = true;
            this.expandableArticulo.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.expandableArticulo.TitleStyle.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(114)))));
            this.expandableArticulo.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.Recessed;
            this.expandableArticulo.TitleStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.expandableArticulo.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableArticulo.TitleStyle.GradientAngle = 90;
            this.expandableArticulo.TitleText = "Agregar Artículo";
            // 
            // lblArticuloDesconocido
            // 
            this.lblArticuloDesconocido.AutoSize = true;
            // 
            // 
            // 
            this.lblArticuloDesconocido.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblArticuloDesconocido.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblArticuloDesconocido.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblArticuloDesconocido.Location = new System.Drawing.Point(5, 182);
            this.lblArticuloDesconocido.Name = "lblArticuloDesconocido";
            this.lblArticuloDesconocido.TabIndex = 33;
            this.lblArticuloDesconocido.Text = "No se Encontró el Artículo";
            this.lblArticuloDesconocido.Visible = false;
            // 
            // lblPrecioUnitario
            // 
            // 
            // 
            // 
            this.lblPrecioUnitario.BackgroundStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(227)))), ((int)(((byte)(198)))));
            this.lblPrecioUnitario.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPrecioUnitario.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrecioUnitario.Location = new System.Drawing.Point(103, 149);
            this.lblPrecioUnitario.Name = "lblPrecioUnitario";
            this.lblPrecioUnitario.PaddingLeft = 5;
            this.lblPrecioUnitario.Size = new System.Drawing.Size(151, 23);
            this.lblPrecioUnitario.TabIndex = 32;
            // 
            // labelX6
            // 
            // 
            // 
            // 
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(6, 149);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(95, 23);
            this.labelX6.TabIndex = 31;
            this.labelX6.Text = "Precio unitario:";
            // 
            // lblUnidadesXBulto
            // 
            // 
            // 
            // 
            this.lblUnidadesXBulto.BackgroundStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(227)))), ((int)(((byte)(198)))));
            this.lblUnidadesXBulto.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblUnidadesXBulto.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUnidadesXBulto.Location = new System.Drawing.Point(213, 92);
            this.lblUnidadesXBulto.Name = "lblUnidadesXBulto";
            this.lblUnidadesXBulto.PaddingLeft = 5;
            this.lblUnidadesXBulto.Size = new System.Drawing.Size(41, 23);
            this.lblUnidadesXBulto.TabIndex = 30;
            // 
            // labelX1
            // 
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(5, 92);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(76, 23);
            this.labelX1.TabIndex = 27;
            this.labelX1.Text = "Cantidad:";
            // 
            // ddlEmpresas
            // 
            this.ddlEmpresas.DisplayMember = "Text";
            this.ddlEmpresas.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ddlEmpresas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlEmpresas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ddlEmpresas.FormattingEnabled = true;
            this.ddlEmpresas.ItemHeight = 17;
            this.ddlEmpresas.Location = new System.Drawing.Point(103, 34);
            this.ddlEmpresas.Name = "ddlEmpresas";
            this.ddlEmpresas.Size = new System.Drawing.Size(151, 23);
            this.ddlEmpresas.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.ddlEmpresas.TabIndex = 0;
            this.ddlEmpresas.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvArticulos_KeyDown);
            this.ddlEmpresas.Leave += new System.EventHandler(this.ddlEmpresas_Leave);
            // 
            // labelX3
            // 
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(179, 92);
            this.labelX3.Name = "labelX3";
            this.labelX3.PaddingLeft = 3;
            this.labelX3.Size = new System.Drawing.Size(30, 23);
            this.labelX3.TabIndex = 3;
            this.labelX3.Text = "UxB:";
            // 
            // btnAddItem
            // 
            this.btnAddItem.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAddItem.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnAddItem.Image = global::Briletia.Ventas.Cliente.JALTATOR.Properties.Resources.MarkAsPaid;
            this.btnAddItem.Location = new System.Drawing.Point(179, 177);
            this.btnAddItem.Name = "btnAddItem";
            this.btnAddItem.Size = new System.Drawing.Size(75, 27);
            this.btnAddItem.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnAddItem.TabIndex = 4;
            this.btnAddItem.Click += new System.EventHandler(this.btnAddItem_Click);
            // 
            // numCantidad
            // 
            this.numCantidad.Location = new System.Drawing.Point(103, 92);
            this.numCantidad.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numCantidad.Name = "numCantidad";
            this.numCantidad.Size = new System.Drawing.Size(70, 20);
            this.numCantidad.TabIndex = 2;
            this.numCantidad.Enter += new System.EventHandler(this.Control_Enter);
            this.numCantidad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ControlItem_KeyDown);
            // 
            // lblArticuloDescripcion
            // 
            this.lblArticuloDescripcion.BackColor = System.Drawing.SystemColors.Control;
            // 
            // 
            // 
            this.lblArticuloDescripcion.BackgroundStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(227)))), ((int)(((byte)(198)))));
            this.lblArticuloDescripcion.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblArticuloDescripcion.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblArticuloDescripcion.Location = new System.Drawing.Point(6, 120);
            this.lblArticuloDescripcion.Name = "lblArticuloDescripcion";
            this.lblArticuloDescripcion.PaddingLeft = 5;
            this.lblArticuloDescripcion.Size = new System.Drawing.Size(248, 23);
            this.lblArticuloDescripcion.TabIndex = 28;
            this.lblArticuloDescripcion.TextChanged += new System.EventHandler(this.lblArticuloDescripcion_TextChanged);
            // 
            // labelX2
            // 
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(5, 61);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(76, 23);
            this.labelX2.TabIndex = 12;
            this.labelX2.Text = "Código:";
            // 
            // lblEmpresa
            // 
            // 
            // 
            // 
            this.lblEmpresa.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblEmpresa.Location = new System.Drawing.Point(6, 32);
            this.lblEmpresa.Name = "lblEmpresa";
            this.lblEmpresa.Size = new System.Drawing.Size(75, 25);
            this.lblEmpresa.TabIndex = 11;
            this.lblEmpresa.Text = "Empresa:";
            // 
            // txtCodigoArticulo
            // 
            this.txtCodigoArticulo.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtCodigoArticulo.Border.Class = "TextBoxBorder";
            this.txtCodigoArticulo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCodigoArticulo.ForeColor = System.Drawing.Color.Black;
            this.txtCodigoArticulo.Location = new System.Drawing.Point(103, 63);
            this.txtCodigoArticulo.Name = "txtCodigoArticulo";
            this.txtCodigoArticulo.Size = new System.Drawing.Size(151, 20);
            this.txtCodigoArticulo.TabIndex = 1;
            this.txtCodigoArticulo.Enter += new System.EventHandler(this.Control_Enter);
            this.txtCodigoArticulo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ControlItem_KeyDown);
            this.txtCodigoArticulo.Leave += new System.EventHandler(this.txtCodigoArticulo_Leave);
            // 
            // expandableEnvio
            // 
            this.expandableEnvio.CanvasColor = System.Drawing.SystemColors.Control;
            this.expandableEnvio.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.expandableEnvio.Controls.Add(this.btnEnviar);
            this.expandableEnvio.Controls.Add(this.labelX5);
            this.expandableEnvio.Controls.Add(this.txtNota);
            this.expandableEnvio.Controls.Add(this.ddlTipoPedido);
            this.expandableEnvio.Controls.Add(this.ddlOrigenPedido);
            this.expandableEnvio.Controls.Add(this.labelX4);
            this.expandableEnvio.Controls.Add(this.labelX4x);
            this.expandableEnvio.Dock = System.Windows.Forms.DockStyle.Top;
            this.expandableEnvio.ExpandOnTitleClick = true;
            this.expandableEnvio.Location = new System.Drawing.Point(0, 0);
            this.expandableEnvio.MarkupUsesStyleAlignment = true;
            this.expandableEnvio.Name = "expandableEnvio";
            this.expandableEnvio.Padding = new System.Windows.Forms.Padding(1, 1, 3, 1);
            this.expandableEnvio.ShowFocusRectangle = true;
            this.expandableEnvio.Size = new System.Drawing.Size(265, 190);
            this.expandableEnvio.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.expandableEnvio.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(114)))));
            this.expandableEnvio.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.expandableEnvio.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemBorder;
            this.expandableEnvio.Style.GradientAngle = 90;
            this.expandableEnvio.TabIndex = 0;
            this.expandableEnvio.TextDockConstrained = false;
            this.expandableEnvio.ThemeAware = true;
            this.expandableEnvio.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.expandableEnvio.TitleStyle.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(114)))));
            this.expandableEnvio.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.Recessed;
            this.expandableEnvio.TitleStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.expandableEnvio.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableEnvio.TitleStyle.GradientAngle = 90;
            this.expandableEnvio.TitleText = "Confirmar Pedido";
            // 
            // btnEnviar
            // 
            this.btnEnviar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnEnviar.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnEnviar.Image = global::Briletia.Ventas.Cliente.JALTATOR.Properties.Resources.MarkAsPaid;
            this.btnEnviar.Location = new System.Drawing.Point(179, 147);
            this.btnEnviar.Name = "btnEnviar";
            this.btnEnviar.Size = new System.Drawing.Size(75, 27);
            this.btnEnviar.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnEnviar.TabIndex = 2;
            this.btnEnviar.Click += new System.EventHandler(this.btnEnviar_Click);
            // 
            // labelX5
            // 
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(5, 58);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(90, 19);
            this.labelX5.TabIndex = 2;
            this.labelX5.Text = "Nota:";
            // 
            // txtNota
            // 
            this.txtNota.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtNota.Border.Class = "TextBoxBorder";
            this.txtNota.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtNota.ForeColor = System.Drawing.Color.Black;
            this.txtNota.Location = new System.Drawing.Point(103, 58);
            this.txtNota.MaxLength = 500;
            this.txtNota.Multiline = true;
            this.txtNota.Name = "txtNota";
            this.txtNota.Size = new System.Drawing.Size(151, 57);
            this.txtNota.TabIndex = 1;
            // 
            // ddlTipoPedido
            // 
            this.ddlTipoPedido.DisplayMember = "Text";
            this.ddlTipoPedido.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ddlTipoPedido.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlTipoPedido.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ddlTipoPedido.FormattingEnabled = true;
            this.ddlTipoPedido.ItemHeight = 17;
            this.ddlTipoPedido.Location = new System.Drawing.Point(103, 30);
            this.ddlTipoPedido.Name = "ddlTipoPedido";
            this.ddlTipoPedido.Size = new System.Drawing.Size(151, 23);
            this.ddlTipoPedido.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.ddlTipoPedido.TabIndex = 0;
            // 
            // ddlOrigenPedido
            // 
            this.ddlOrigenPedido.DisplayMember = "Text";
            this.ddlOrigenPedido.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ddlOrigenPedido.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlOrigenPedido.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ddlOrigenPedido.FormattingEnabled = true;
            this.ddlOrigenPedido.ItemHeight = 17;
            this.ddlOrigenPedido.Location = new System.Drawing.Point(103, 120);
            this.ddlOrigenPedido.Name = "ddlOrigenPedido";
            this.ddlOrigenPedido.Size = new System.Drawing.Size(151, 23);
            this.ddlOrigenPedido.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.ddlOrigenPedido.TabIndex = 0;
            // 
            // labelX4
            // 
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(5, 30);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(90, 23);
            this.labelX4.TabIndex = 0;
            this.labelX4.Text = "Tipo de pedido:";
            // 
            // labelX4x
            // 
            // 
            // 
            // 
            this.labelX4x.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4x.Location = new System.Drawing.Point(5, 120);
            this.labelX4x.Name = "labelX4x";
            this.labelX4x.Size = new System.Drawing.Size(90, 23);
            this.labelX4x.TabIndex = 0;
            this.labelX4x.Text = "Origen de pedido:";
            // 
            // Carrito
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.Controls.Add(this.panelMain);
            this.Name = "Carrito";
            this.Size = new System.Drawing.Size(936, 623);
            this.Load += new System.EventHandler(this.Carrito_Load);
            this.panelMain.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvArticulos)).EndInit();
            this.contextMenuGrilla.ResumeLayout(false);
            this.panelBuscador.ResumeLayout(false);
            this.panelBuscador.PerformLayout();
            this.panelEx4.ResumeLayout(false);
            this.expandableTotales.ResumeLayout(false);
            this.expandableTotales.PerformLayout();
            this.expandableArticulo.ResumeLayout(false);
            this.expandableArticulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numCantidad)).EndInit();
            this.expandableEnvio.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblTotalSinIvaTexto;
        private System.Windows.Forms.Label lblSubtotal;
        private System.Windows.Forms.Label lblDescuentoTexto;
        private System.Windows.Forms.Label lblDescuento;
        private System.Windows.Forms.Label lblIVATexto;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Label lblTotalTexto;
        private System.Windows.Forms.Label lblIVA;
        private System.Windows.Forms.Label lblImporteBrutoTexto;
        private System.Windows.Forms.Label lblTotalNetoSinIVA;
        private DevComponents.DotNetBar.PanelEx panelMain;
        private DevComponents.DotNetBar.Controls.ComboBoxEx ddlTipoPedido;
		private DevComponents.DotNetBar.Controls.ComboBoxEx ddlOrigenPedido;
		private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX4x;
        private DevComponents.DotNetBar.Controls.TextBoxX txtNota;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private DevComponents.DotNetBar.ExpandablePanel expandableTotales;
        private DevComponents.DotNetBar.ExpandablePanel expandableArticulo;
        private DevComponents.DotNetBar.Controls.ComboBoxEx ddlEmpresas;
        private DevComponents.DotNetBar.ButtonX btnAddItem;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX lblEmpresa;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCodigoArticulo;
        private DevComponents.DotNetBar.ExpandablePanel expandableEnvio;
        private DevComponents.DotNetBar.ButtonX btnEnviar;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.ExpandableSplitter Splitter;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.NumericUpDown numCantidad;
        private UserControls.TMDataGridView dgvArticulos;
        private DevComponents.DotNetBar.LabelX labelX1;
        private System.Windows.Forms.Label lblSubtitulo;
        private DevComponents.DotNetBar.LabelX lblArticuloDescripcion;
        private DevComponents.DotNetBar.LabelX lblUnidadesXBulto;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX lblPrecioUnitario;
        private DevComponents.DotNetBar.LabelX labelX6;
        private System.Windows.Forms.ToolTip toolTip;
        private DevComponents.DotNetBar.LabelX lblArticuloDesconocido;
        private DevComponents.DotNetBar.PanelEx panelBuscador;
        private System.Windows.Forms.Label lblCliente;
        private UserControls.ucClientes ucClientes1;
        private DevComponents.DotNetBar.ButtonX btnImprimir;
        private DevComponents.DotNetBar.ButtonX btnVaciarCarrito;
        private System.Windows.Forms.ContextMenuStrip contextMenuGrilla;
        private System.Windows.Forms.ToolStripMenuItem mnuQuitarItem;
        private DevComponents.DotNetBar.ButtonItem btnQuitarArticulo;
        private DevComponents.DotNetBar.ButtonItem btnQuitarPorCliente;
        private DevComponents.DotNetBar.ButtonItem btnQuitarTodos;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEmpresa;
        private System.Windows.Forms.DataGridViewTextBoxColumn colConsultaDisponibilidadID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClienteCodigo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCodigo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescripcion;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUnidadesBulto;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCantidad;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPrecio;
        private System.Windows.Forms.DataGridViewTextBoxColumn colImporte;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDisponibilidad;
        private System.Windows.Forms.DataGridViewTextBoxColumn colArticuloID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCarroCompraID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEmpresaIS;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEsNovedad;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEsOferta;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCantidadMinimaOferta;
    }
}
