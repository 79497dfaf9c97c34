namespace Briletia.Ventas.Cliente.JALTATOR.Forms
{
    partial class RendicionDetalle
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pnlRecibos = new System.Windows.Forms.Panel();
            this.cboEmpresas = new System.Windows.Forms.ComboBox();
            this.lblEmpresa = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.lblTotalValores = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.lblEfectivo = new System.Windows.Forms.Label();
            this.lblTotalRecibos = new System.Windows.Forms.Label();
            this.lblValores = new System.Windows.Forms.Label();
            this.lblDepositos = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.pnlValores = new System.Windows.Forms.Panel();
            this.lblTotalDepositosInformados = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.pnlFooter = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnGenerar = new DevComponents.DotNetBar.ButtonX();
            this.btnCancelar = new DevComponents.DotNetBar.ButtonX();
            this.txtNumeroEnvio = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.btnInformarDeposito = new DevComponents.DotNetBar.ButtonX();
            this.ucAdelanto = new Briletia.Ventas.Cliente.JALTATOR.UserControls.ucNumero();
            this.dgvRecibos = new Briletia.Ventas.Cliente.JALTATOR.UserControls.TMDataGridView();
            this.colCheckbox = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colRFecha = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRNumero = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRImporte = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRCliente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRClienteRazonSocial = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvValores = new Briletia.Ventas.Cliente.JALTATOR.UserControls.TMDataGridView();
            this.colVTipo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVBanco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVNumero = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVImporte = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVFecha = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvDepositos = new Briletia.Ventas.Cliente.JALTATOR.UserControls.TMDataGridView();
            this.colDCheckbox = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colDNumero = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDImporte = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDFecha = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlMain.SuspendLayout();
            this.pnlRecibos.SuspendLayout();
            this.panel5.SuspendLayout();
            this.pnlValores.SuspendLayout();
            this.pnlFooter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRecibos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvValores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDepositos)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitulo
            // 
            this.lblTitulo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(114)))));
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.ForeColor = System.Drawing.Color.White;
            this.lblTitulo.Location = new System.Drawing.Point(0, 0);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Padding = new System.Windows.Forms.Padding(10);
            this.lblTitulo.Size = new System.Drawing.Size(773, 47);
            this.lblTitulo.TabIndex = 34;
            this.lblTitulo.Text = "Armado de la Rendición";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.pnlRecibos);
            this.pnlMain.Controls.Add(this.pnlValores);
            this.pnlMain.Controls.Add(this.pnlFooter);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 47);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Padding = new System.Windows.Forms.Padding(3);
            this.pnlMain.Size = new System.Drawing.Size(773, 537);
            this.pnlMain.TabIndex = 35;
            // 
            // pnlRecibos
            // 
            this.pnlRecibos.Controls.Add(this.cboEmpresas);
            this.pnlRecibos.Controls.Add(this.lblEmpresa);
            this.pnlRecibos.Controls.Add(this.panel5);
            this.pnlRecibos.Controls.Add(this.label8);
            this.pnlRecibos.Controls.Add(this.dgvRecibos);
            this.pnlRecibos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRecibos.Location = new System.Drawing.Point(3, 3);
            this.pnlRecibos.Name = "pnlRecibos";
            this.pnlRecibos.Size = new System.Drawing.Size(767, 221);
            this.pnlRecibos.TabIndex = 80;
            // 
            // cboEmpresas
            // 
            this.cboEmpresas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEmpresas.FormattingEnabled = true;
            this.cboEmpresas.Location = new System.Drawing.Point(369, 5);
            this.cboEmpresas.Name = "cboEmpresas";
            this.cboEmpresas.Size = new System.Drawing.Size(137, 21);
            this.cboEmpresas.TabIndex = 53;
            this.cboEmpresas.SelectedIndexChanged += new System.EventHandler(this.cboEmpresas_SelectedIndexChanged);
            // 
            // lblEmpresa
            // 
            this.lblEmpresa.AutoSize = true;
            this.lblEmpresa.Location = new System.Drawing.Point(312, 8);
            this.lblEmpresa.Name = "lblEmpresa";
            this.lblEmpresa.Size = new System.Drawing.Size(51, 13);
            this.lblEmpresa.TabIndex = 54;
            this.lblEmpresa.Text = "Empresa:";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.btnInformarDeposito);
            this.panel5.Controls.Add(this.label4);
            this.panel5.Controls.Add(this.ucAdelanto);
            this.panel5.Controls.Add(this.label5);
            this.panel5.Controls.Add(this.panel2);
            this.panel5.Controls.Add(this.label6);
            this.panel5.Controls.Add(this.lblTotalValores);
            this.panel5.Controls.Add(this.label9);
            this.panel5.Controls.Add(this.label17);
            this.panel5.Controls.Add(this.label10);
            this.panel5.Controls.Add(this.lblEfectivo);
            this.panel5.Controls.Add(this.lblTotalRecibos);
            this.panel5.Controls.Add(this.lblValores);
            this.panel5.Controls.Add(this.lblDepositos);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel5.Location = new System.Drawing.Point(512, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(255, 221);
            this.panel5.TabIndex = 52;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(4, 23);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(76, 13);
            this.label4.TabIndex = 64;
            this.label4.Text = "Total Recibos:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(8, 97);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(101, 13);
            this.label5.TabIndex = 65;
            this.label5.Text = "Depósitos incluidos:";
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(114)))));
            this.panel2.Location = new System.Drawing.Point(10, 183);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(229, 1);
            this.panel2.TabIndex = 76;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(7, 65);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(102, 13);
            this.label6.TabIndex = 66;
            this.label6.Text = "Valores en Recibos:";
            // 
            // lblTotalValores
            // 
            this.lblTotalValores.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalValores.Location = new System.Drawing.Point(115, 187);
            this.lblTotalValores.Name = "lblTotalValores";
            this.lblTotalValores.Size = new System.Drawing.Size(86, 19);
            this.lblTotalValores.TabIndex = 75;
            this.lblTotalValores.Text = "$ 0,00";
            this.lblTotalValores.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(4, 129);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(105, 13);
            this.label9.TabIndex = 67;
            this.label9.Text = "Retención a Cuenta:";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(37, 193);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(72, 13);
            this.label17.TabIndex = 74;
            this.label17.Text = "Total Valores:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(16, 161);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(92, 13);
            this.label10.TabIndex = 68;
            this.label10.Text = "Efectivo a Rendir:";
            // 
            // lblEfectivo
            // 
            this.lblEfectivo.Location = new System.Drawing.Point(115, 161);
            this.lblEfectivo.Name = "lblEfectivo";
            this.lblEfectivo.Size = new System.Drawing.Size(86, 13);
            this.lblEfectivo.TabIndex = 73;
            this.lblEfectivo.Text = "$ 0,00";
            this.lblEfectivo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTotalRecibos
            // 
            this.lblTotalRecibos.AutoSize = true;
            this.lblTotalRecibos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalRecibos.Location = new System.Drawing.Point(86, 23);
            this.lblTotalRecibos.Name = "lblTotalRecibos";
            this.lblTotalRecibos.Size = new System.Drawing.Size(43, 13);
            this.lblTotalRecibos.TabIndex = 69;
            this.lblTotalRecibos.Text = "$ 0,00";
            // 
            // lblValores
            // 
            this.lblValores.Location = new System.Drawing.Point(115, 65);
            this.lblValores.Name = "lblValores";
            this.lblValores.Size = new System.Drawing.Size(86, 13);
            this.lblValores.TabIndex = 71;
            this.lblValores.Text = "$ 0,00";
            this.lblValores.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDepositos
            // 
            this.lblDepositos.Location = new System.Drawing.Point(115, 97);
            this.lblDepositos.Name = "lblDepositos";
            this.lblDepositos.Size = new System.Drawing.Size(86, 13);
            this.lblDepositos.TabIndex = 70;
            this.lblDepositos.Text = "$ 0,00";
            this.lblDepositos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.label8.Location = new System.Drawing.Point(9, 4);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(63, 20);
            this.label8.TabIndex = 51;
            this.label8.Text = "Recibos";
            // 
            // pnlValores
            // 
            this.pnlValores.Controls.Add(this.lblTotalDepositosInformados);
            this.pnlValores.Controls.Add(this.panel3);
            this.pnlValores.Controls.Add(this.label7);
            this.pnlValores.Controls.Add(this.dgvValores);
            this.pnlValores.Controls.Add(this.dgvDepositos);
            this.pnlValores.Controls.Add(this.label2);
            this.pnlValores.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlValores.Location = new System.Drawing.Point(3, 224);
            this.pnlValores.Name = "pnlValores";
            this.pnlValores.Size = new System.Drawing.Size(767, 256);
            this.pnlValores.TabIndex = 79;
            // 
            // lblTotalDepositosInformados
            // 
            this.lblTotalDepositosInformados.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTotalDepositosInformados.AutoSize = true;
            this.lblTotalDepositosInformados.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalDepositosInformados.Location = new System.Drawing.Point(676, 15);
            this.lblTotalDepositosInformados.Name = "lblTotalDepositosInformados";
            this.lblTotalDepositosInformados.Size = new System.Drawing.Size(43, 13);
            this.lblTotalDepositosInformados.TabIndex = 79;
            this.lblTotalDepositosInformados.Text = "$ 0,00";
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(114)))));
            this.panel3.Location = new System.Drawing.Point(3, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(760, 5);
            this.panel3.TabIndex = 78;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.label7.Location = new System.Drawing.Point(9, 11);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(61, 20);
            this.label7.TabIndex = 54;
            this.label7.Text = "Valores";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(513, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(165, 20);
            this.label2.TabIndex = 63;
            this.label2.Text = "Depósitos Informados";
            // 
            // pnlFooter
            // 
            this.pnlFooter.Controls.Add(this.panel1);
            this.pnlFooter.Controls.Add(this.btnGenerar);
            this.pnlFooter.Controls.Add(this.btnCancelar);
            this.pnlFooter.Controls.Add(this.txtNumeroEnvio);
            this.pnlFooter.Controls.Add(this.label1);
            this.pnlFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlFooter.Location = new System.Drawing.Point(3, 480);
            this.pnlFooter.Name = "pnlFooter";
            this.pnlFooter.Size = new System.Drawing.Size(767, 54);
            this.pnlFooter.TabIndex = 78;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(114)))));
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(760, 5);
            this.panel1.TabIndex = 56;
            // 
            // btnGenerar
            // 
            this.btnGenerar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnGenerar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGenerar.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnGenerar.Image = global::Briletia.Ventas.Cliente.JALTATOR.Properties.Resources.MarkAsPaid;
            this.btnGenerar.Location = new System.Drawing.Point(515, 14);
            this.btnGenerar.Name = "btnGenerar";
            this.btnGenerar.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btnGenerar.Size = new System.Drawing.Size(118, 34);
            this.btnGenerar.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnGenerar.TabIndex = 1;
            this.btnGenerar.Text = "Rendir";
            this.btnGenerar.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btnGenerar.Tooltip = "genera la rendición";
            this.btnGenerar.Click += new System.EventHandler(this.btnGenerar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelar.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelar.Image = global::Briletia.Ventas.Cliente.JALTATOR.Properties.Resources.Delete1;
            this.btnCancelar.Location = new System.Drawing.Point(643, 14);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btnCancelar.Size = new System.Drawing.Size(118, 34);
            this.btnCancelar.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCancelar.TabIndex = 2;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            // 
            // txtNumeroEnvio
            // 
            this.txtNumeroEnvio.Location = new System.Drawing.Point(331, 21);
            this.txtNumeroEnvio.Name = "txtNumeroEnvio";
            this.txtNumeroEnvio.Size = new System.Drawing.Size(175, 20);
            this.txtNumeroEnvio.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(182, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(143, 13);
            this.label1.TabIndex = 77;
            this.label1.Text = "Número de envío del correo:";
            // 
            // btnInformarDeposito
            // 
            this.btnInformarDeposito.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnInformarDeposito.BackColor = System.Drawing.SystemColors.Control;
            this.btnInformarDeposito.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnInformarDeposito.Image = global::Briletia.Ventas.Cliente.JALTATOR.Properties.Resources.moneybox_32;
            this.btnInformarDeposito.Location = new System.Drawing.Point(205, 149);
            this.btnInformarDeposito.Margin = new System.Windows.Forms.Padding(0);
            this.btnInformarDeposito.Name = "btnInformarDeposito";
            this.btnInformarDeposito.Size = new System.Drawing.Size(36, 32);
            this.btnInformarDeposito.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnInformarDeposito.TabIndex = 77;
            this.btnInformarDeposito.Tooltip = "informar depósitos";
            this.btnInformarDeposito.Visible = false;
            this.btnInformarDeposito.Click += new System.EventHandler(this.btnInformarDeposito_Click);
            // 
            // ucAdelanto
            // 
            this.ucAdelanto.AdmitirNegativos = true;
            this.ucAdelanto.CantidadDecimales = 2;
            this.ucAdelanto.DefaultCero = true;
            this.ucAdelanto.Location = new System.Drawing.Point(115, 126);
            this.ucAdelanto.Name = "ucAdelanto";
            this.ucAdelanto.Simbolo = Briletia.Ventas.Cliente.JALTATOR.UserControls.ucNumero.SIMBOLO.Moneda;
            this.ucAdelanto.SimboloPersonalizado = "";
            this.ucAdelanto.Size = new System.Drawing.Size(85, 20);
            this.ucAdelanto.TabIndex = 1;
            this.ucAdelanto.Text = "$ 0,00";
            this.ucAdelanto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ucAdelanto.Valor = 0D;
            this.ucAdelanto.Enter += new System.EventHandler(this.ucAdelanto_Enter);
            this.ucAdelanto.Leave += new System.EventHandler(this.ucAdelanto_Leave);
            // 
            // dgvRecibos
            // 
            this.dgvRecibos.AllowUserToAddRows = false;
            this.dgvRecibos.AllowUserToDeleteRows = false;
            this.dgvRecibos.AllowUserToOrderColumns = true;
            this.dgvRecibos.AllowUserToResizeRows = false;
            this.dgvRecibos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvRecibos.BackgroundColor = System.Drawing.Color.White;
            this.dgvRecibos.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.dgvRecibos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRecibos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCheckbox,
            this.colRFecha,
            this.colRNumero,
            this.colRImporte,
            this.colRCliente,
            this.colRClienteRazonSocial});
            this.dgvRecibos.Location = new System.Drawing.Point(8, 32);
            this.dgvRecibos.MultiSelect = false;
            this.dgvRecibos.Name = "dgvRecibos";
            this.dgvRecibos.ReadOnly = true;
            this.dgvRecibos.RowHeadersVisible = false;
            this.dgvRecibos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRecibos.Size = new System.Drawing.Size(498, 183);
            this.dgvRecibos.TabIndex = 0;
            this.dgvRecibos.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRecibos_CellClick);
            // 
            // colCheckbox
            // 
            this.colCheckbox.DataPropertyName = "Rendir";
            this.colCheckbox.HeaderText = "";
            this.colCheckbox.Name = "colCheckbox";
            this.colCheckbox.ReadOnly = true;
            this.colCheckbox.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colCheckbox.Width = 25;
            // 
            // colRFecha
            // 
            this.colRFecha.DataPropertyName = "FechaEmision";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.Format = "d";
            dataGridViewCellStyle1.NullValue = null;
            this.colRFecha.DefaultCellStyle = dataGridViewCellStyle1;
            this.colRFecha.HeaderText = "Fecha";
            this.colRFecha.Name = "colRFecha";
            this.colRFecha.ReadOnly = true;
            this.colRFecha.Width = 80;
            // 
            // colRNumero
            // 
            this.colRNumero.DataPropertyName = "NumeroCompleto";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colRNumero.DefaultCellStyle = dataGridViewCellStyle2;
            this.colRNumero.HeaderText = "Número";
            this.colRNumero.Name = "colRNumero";
            this.colRNumero.ReadOnly = true;
            this.colRNumero.Width = 70;
            // 
            // colRImporte
            // 
            this.colRImporte.DataPropertyName = "Importe";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colRImporte.DefaultCellStyle = dataGridViewCellStyle3;
            this.colRImporte.HeaderText = "Total";
            this.colRImporte.Name = "colRImporte";
            this.colRImporte.ReadOnly = true;
            // 
            // colRCliente
            // 
            this.colRCliente.DataPropertyName = "ClienteCodigo";
            this.colRCliente.HeaderText = "Cliente";
            this.colRCliente.Name = "colRCliente";
            this.colRCliente.ReadOnly = true;
            this.colRCliente.Width = 65;
            // 
            // colRClienteRazonSocial
            // 
            this.colRClienteRazonSocial.DataPropertyName = "ClienteRazonSocial";
            this.colRClienteRazonSocial.HeaderText = "Razón Social";
            this.colRClienteRazonSocial.Name = "colRClienteRazonSocial";
            this.colRClienteRazonSocial.ReadOnly = true;
            this.colRClienteRazonSocial.Width = 195;
            // 
            // dgvValores
            // 
            this.dgvValores.AllowUserToAddRows = false;
            this.dgvValores.AllowUserToDeleteRows = false;
            this.dgvValores.AllowUserToOrderColumns = true;
            this.dgvValores.AllowUserToResizeRows = false;
            this.dgvValores.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvValores.BackgroundColor = System.Drawing.Color.White;
            this.dgvValores.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.dgvValores.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvValores.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colVTipo,
            this.colVBanco,
            this.colVNumero,
            this.colVImporte,
            this.colVFecha});
            this.dgvValores.Location = new System.Drawing.Point(8, 34);
            this.dgvValores.MultiSelect = false;
            this.dgvValores.Name = "dgvValores";
            this.dgvValores.ReadOnly = true;
            this.dgvValores.RowHeadersVisible = false;
            this.dgvValores.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvValores.Size = new System.Drawing.Size(498, 216);
            this.dgvValores.TabIndex = 0;
            // 
            // colVTipo
            // 
            this.colVTipo.DataPropertyName = "Descripcion";
            this.colVTipo.HeaderText = "Tipo";
            this.colVTipo.Name = "colVTipo";
            this.colVTipo.ReadOnly = true;
            // 
            // colVBanco
            // 
            this.colVBanco.DataPropertyName = "Banco";
            this.colVBanco.HeaderText = "Banco";
            this.colVBanco.Name = "colVBanco";
            this.colVBanco.ReadOnly = true;
            this.colVBanco.Width = 80;
            // 
            // colVNumero
            // 
            this.colVNumero.DataPropertyName = "Numero";
            this.colVNumero.HeaderText = "Numero";
            this.colVNumero.Name = "colVNumero";
            this.colVNumero.ReadOnly = true;
            // 
            // colVImporte
            // 
            this.colVImporte.DataPropertyName = "Importe";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            this.colVImporte.DefaultCellStyle = dataGridViewCellStyle4;
            this.colVImporte.HeaderText = "Importe";
            this.colVImporte.Name = "colVImporte";
            this.colVImporte.ReadOnly = true;
            // 
            // colVFecha
            // 
            this.colVFecha.DataPropertyName = "Fecha";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Format = "d";
            dataGridViewCellStyle5.NullValue = null;
            this.colVFecha.DefaultCellStyle = dataGridViewCellStyle5;
            this.colVFecha.HeaderText = "Fecha";
            this.colVFecha.Name = "colVFecha";
            this.colVFecha.ReadOnly = true;
            // 
            // dgvDepositos
            // 
            this.dgvDepositos.AllowUserToAddRows = false;
            this.dgvDepositos.AllowUserToDeleteRows = false;
            this.dgvDepositos.AllowUserToOrderColumns = true;
            this.dgvDepositos.AllowUserToResizeRows = false;
            this.dgvDepositos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvDepositos.BackgroundColor = System.Drawing.Color.White;
            this.dgvDepositos.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.dgvDepositos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDepositos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDCheckbox,
            this.colDNumero,
            this.colDImporte,
            this.colDFecha});
            this.dgvDepositos.Location = new System.Drawing.Point(512, 34);
            this.dgvDepositos.MultiSelect = false;
            this.dgvDepositos.Name = "dgvDepositos";
            this.dgvDepositos.ReadOnly = true;
            this.dgvDepositos.RowHeadersVisible = false;
            this.dgvDepositos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvDepositos.Size = new System.Drawing.Size(249, 216);
            this.dgvDepositos.TabIndex = 1;
            this.dgvDepositos.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDepositos_CellClick);
            // 
            // colDCheckbox
            // 
            this.colDCheckbox.DataPropertyName = "Rendir";
            this.colDCheckbox.HeaderText = "";
            this.colDCheckbox.Name = "colDCheckbox";
            this.colDCheckbox.ReadOnly = true;
            this.colDCheckbox.Width = 25;
            // 
            // colDNumero
            // 
            this.colDNumero.DataPropertyName = "Numero";
            this.colDNumero.HeaderText = "Numero";
            this.colDNumero.Name = "colDNumero";
            this.colDNumero.ReadOnly = true;
            this.colDNumero.Width = 70;
            // 
            // colDImporte
            // 
            this.colDImporte.DataPropertyName = "Importe";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = null;
            this.colDImporte.DefaultCellStyle = dataGridViewCellStyle6;
            this.colDImporte.HeaderText = "Importe";
            this.colDImporte.Name = "colDImporte";
            this.colDImporte.ReadOnly = true;
            this.colDImporte.Width = 75;
            // 
            // colDFecha
            // 
            this.colDFecha.DataPropertyName = "Fecha";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Format = "d";
            dataGridViewCellStyle7.NullValue = null;
            this.colDFecha.DefaultCellStyle = dataGridViewCellStyle7;
            this.colDFecha.HeaderText = "Fecha";
            this.colDFecha.Name = "colDFecha";
            this.colDFecha.ReadOnly = true;
            this.colDFecha.Width = 75;
            // 
            // RendicionDetalle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new System.Drawing.Size(773, 584);
            this.ControlBox = false;
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.lblTitulo);
            this.MinimumSize = new System.Drawing.Size(789, 600);
            this.Name = "RendicionDetalle";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.RendicionDetalle_Load);
            this.pnlMain.ResumeLayout(false);
            this.pnlRecibos.ResumeLayout(false);
            this.pnlRecibos.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.pnlValores.ResumeLayout(false);
            this.pnlValores.PerformLayout();
            this.pnlFooter.ResumeLayout(false);
            this.pnlFooter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRecibos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvValores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDepositos)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.Panel pnlMain;
        private DevComponents.DotNetBar.ButtonX btnGenerar;
        private DevComponents.DotNetBar.ButtonX btnCancelar;
        private System.Windows.Forms.Label label8;
        private Briletia.Ventas.Cliente.JALTATOR.UserControls.TMDataGridView dgvRecibos;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel panel1;
        private Briletia.Ventas.Cliente.JALTATOR.UserControls.TMDataGridView dgvValores;
        private Briletia.Ventas.Cliente.JALTATOR.UserControls.ucNumero ucAdelanto;
        private System.Windows.Forms.Label label2;
        private Briletia.Ventas.Cliente.JALTATOR.UserControls.TMDataGridView dgvDepositos;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblTotalValores;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label lblEfectivo;
        private System.Windows.Forms.Label lblValores;
        private System.Windows.Forms.Label lblDepositos;
        private System.Windows.Forms.Label lblTotalRecibos;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtNumeroEnvio;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVTipo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVBanco;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVNumero;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVImporte;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVFecha;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colCheckbox;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRFecha;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRNumero;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRImporte;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRCliente;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRClienteRazonSocial;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.Panel pnlRecibos;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel pnlValores;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel pnlFooter;
        private System.Windows.Forms.ComboBox cboEmpresas;
        private System.Windows.Forms.Label lblEmpresa;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colDCheckbox;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDNumero;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDImporte;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDFecha;
        private System.Windows.Forms.Label lblTotalDepositosInformados;
        private DevComponents.DotNetBar.ButtonX btnInformarDeposito;
    }
}
