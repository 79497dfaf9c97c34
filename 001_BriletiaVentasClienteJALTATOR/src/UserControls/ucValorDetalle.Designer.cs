namespace Briletia.Ventas.Cliente.JALTATOR.UserControls
{
    partial class ucValorDetalle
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
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabCheque = new System.Windows.Forms.TabPage();
            this.label26 = new System.Windows.Forms.Label();
            this.mskCuit = new System.Windows.Forms.MaskedTextBox();
            this.chkChequePropio = new System.Windows.Forms.CheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.btnAgregarCheque = new DevComponents.DotNetBar.ButtonX();
            this.txtNotaCheque = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.dtpFechaCheque = new System.Windows.Forms.DateTimePicker();
            this.label9 = new System.Windows.Forms.Label();
            this.tabDeposito = new System.Windows.Forms.TabPage();
            this.txtNumeroDeposito = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnAgregarDeposito = new DevComponents.DotNetBar.ButtonX();
            this.txtNotaDeposito = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.dtpFechaDeposito = new System.Windows.Forms.DateTimePicker();
            this.label5 = new System.Windows.Forms.Label();
            this.tabTransferencia = new System.Windows.Forms.TabPage();
            this.txtNumeroTransferencia = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.btnAgregarTransferencia = new DevComponents.DotNetBar.ButtonX();
            this.txtNotaTransferencia = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.dtpFechaTransferencia = new System.Windows.Forms.DateTimePicker();
            this.label15 = new System.Windows.Forms.Label();
            this.tabEfectivo = new System.Windows.Forms.TabPage();
            this.btnAgregarEfectivo = new DevComponents.DotNetBar.ButtonX();
            this.txtNotaEfectivo = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.dtpFechaEfectivo = new System.Windows.Forms.DateTimePicker();
            this.label20 = new System.Windows.Forms.Label();
            this.tabRetencion = new System.Windows.Forms.TabPage();
            this.cboTipoRetencion = new System.Windows.Forms.ComboBox();
            this.txtNumeroRetencion = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.btnAgregarRetencion = new DevComponents.DotNetBar.ButtonX();
            this.txtNotaRetencion = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.tabCompensacion = new System.Windows.Forms.TabPage();
            this.txtNotaCompensacion = new System.Windows.Forms.TextBox();
            this.btnAgregarCompensacion = new DevComponents.DotNetBar.ButtonX();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.dtpFechaCompensacion = new System.Windows.Forms.DateTimePicker();
            this.label22 = new System.Windows.Forms.Label();
            this.ucNumeroCheque = new ucNumero();
            this.ucBancoCheque = new ucNumero();
            this.ucImporteCheque = new ucNumero();
            this.ucBancoDeposito = new ucNumero();
            this.ucImporteDeposito = new ucNumero();
            this.ucBancoTransferencia = new ucNumero();
            this.ucImporteTransferencia = new ucNumero();
            this.ucImporteEfectivo = new ucNumero();
            this.ucImporteRetencion = new ucNumero();
            this.ucImporteCompensacion = new ucNumero();
            this.tabControl.SuspendLayout();
            this.tabCheque.SuspendLayout();
            this.tabDeposito.SuspendLayout();
            this.tabTransferencia.SuspendLayout();
            this.tabEfectivo.SuspendLayout();
            this.tabRetencion.SuspendLayout();
            this.tabCompensacion.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabCheque);
            this.tabControl.Controls.Add(this.tabDeposito);
            this.tabControl.Controls.Add(this.tabTransferencia);
            this.tabControl.Controls.Add(this.tabEfectivo);
            this.tabControl.Controls.Add(this.tabRetencion);
            this.tabControl.Controls.Add(this.tabCompensacion);
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.Padding = new System.Drawing.Point(5, 3);
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(376, 190);
            this.tabControl.TabIndex = 82;
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
            // 
            // tabCheque
            // 
            this.tabCheque.Controls.Add(this.label26);
            this.tabCheque.Controls.Add(this.mskCuit);
            this.tabCheque.Controls.Add(this.chkChequePropio);
            this.tabCheque.Controls.Add(this.ucNumeroCheque);
            this.tabCheque.Controls.Add(this.label10);
            this.tabCheque.Controls.Add(this.ucBancoCheque);
            this.tabCheque.Controls.Add(this.label14);
            this.tabCheque.Controls.Add(this.btnAgregarCheque);
            this.tabCheque.Controls.Add(this.txtNotaCheque);
            this.tabCheque.Controls.Add(this.label13);
            this.tabCheque.Controls.Add(this.label11);
            this.tabCheque.Controls.Add(this.dtpFechaCheque);
            this.tabCheque.Controls.Add(this.ucImporteCheque);
            this.tabCheque.Controls.Add(this.label9);
            this.tabCheque.Location = new System.Drawing.Point(4, 22);
            this.tabCheque.Name = "tabCheque";
            this.tabCheque.Padding = new System.Windows.Forms.Padding(3);
            this.tabCheque.Size = new System.Drawing.Size(368, 164);
            this.tabCheque.TabIndex = 0;
            this.tabCheque.Text = "Cheque";
            this.tabCheque.UseVisualStyleBackColor = true;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(21, 91);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(35, 13);
            this.label26.TabIndex = 92;
            this.label26.Text = "CUIT:";
            // 
            // mskCuit
            // 
            this.mskCuit.Location = new System.Drawing.Point(60, 88);
            this.mskCuit.Mask = "00-00000000-0";
            this.mskCuit.Name = "mskCuit";
            this.mskCuit.Size = new System.Drawing.Size(100, 20);
            this.mskCuit.TabIndex = 5;
            // 
            // chkChequePropio
            // 
            this.chkChequePropio.AutoSize = true;
            this.chkChequePropio.Location = new System.Drawing.Point(175, 91);
            this.chkChequePropio.Name = "chkChequePropio";
            this.chkChequePropio.Size = new System.Drawing.Size(94, 17);
            this.chkChequePropio.TabIndex = 6;
            this.chkChequePropio.Text = "cheque propio";
            this.chkChequePropio.UseVisualStyleBackColor = true;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(204, 36);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(47, 13);
            this.label10.TabIndex = 86;
            this.label10.Text = "Número:";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(13, 36);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(41, 13);
            this.label14.TabIndex = 90;
            this.label14.Text = "Banco:";
            // 
            // btnAgregarCheque
            // 
            this.btnAgregarCheque.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAgregarCheque.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnAgregarCheque.Image = global::Briletia.Ventas.Cliente.JALTATOR.Properties.Resources.plus2_32;
            this.btnAgregarCheque.Location = new System.Drawing.Point(60, 120);
            this.btnAgregarCheque.Name = "btnAgregarCheque";
            this.btnAgregarCheque.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btnAgregarCheque.Size = new System.Drawing.Size(115, 34);
            this.btnAgregarCheque.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAgregarCheque.TabIndex = 6;
            this.btnAgregarCheque.Text = "Agregar";
            this.btnAgregarCheque.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btnAgregarCheque.Tooltip = "agregar el valor a la orden de pago";
            this.btnAgregarCheque.Click += new System.EventHandler(this.btnAgregarCheque_Click);
            // 
            // txtNotaCheque
            // 
            this.txtNotaCheque.Location = new System.Drawing.Point(60, 59);
            this.txtNotaCheque.Multiline = true;
            this.txtNotaCheque.Name = "txtNotaCheque";
            this.txtNotaCheque.Size = new System.Drawing.Size(302, 23);
            this.txtNotaCheque.TabIndex = 4;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(21, 62);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(33, 13);
            this.label13.TabIndex = 89;
            this.label13.Text = "Nota:";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(210, 10);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(41, 13);
            this.label11.TabIndex = 88;
            this.label11.Text = "Vence:";
            // 
            // dtpFechaCheque
            // 
            this.dtpFechaCheque.Checked = false;
            this.dtpFechaCheque.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFechaCheque.Location = new System.Drawing.Point(257, 7);
            this.dtpFechaCheque.Name = "dtpFechaCheque";
            this.dtpFechaCheque.Size = new System.Drawing.Size(105, 20);
            this.dtpFechaCheque.TabIndex = 1;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(9, 10);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(45, 13);
            this.label9.TabIndex = 87;
            this.label9.Text = "Importe:";
            // 
            // tabDeposito
            // 
            this.tabDeposito.Controls.Add(this.txtNumeroDeposito);
            this.tabDeposito.Controls.Add(this.label1);
            this.tabDeposito.Controls.Add(this.label2);
            this.tabDeposito.Controls.Add(this.btnAgregarDeposito);
            this.tabDeposito.Controls.Add(this.txtNotaDeposito);
            this.tabDeposito.Controls.Add(this.label3);
            this.tabDeposito.Controls.Add(this.label4);
            this.tabDeposito.Controls.Add(this.dtpFechaDeposito);
            this.tabDeposito.Controls.Add(this.label5);
            this.tabDeposito.Controls.Add(this.ucBancoDeposito);
            this.tabDeposito.Controls.Add(this.ucImporteDeposito);
            this.tabDeposito.Location = new System.Drawing.Point(4, 22);
            this.tabDeposito.Name = "tabDeposito";
            this.tabDeposito.Padding = new System.Windows.Forms.Padding(3);
            this.tabDeposito.Size = new System.Drawing.Size(368, 164);
            this.tabDeposito.TabIndex = 1;
            this.tabDeposito.Text = "Depósito";
            this.tabDeposito.UseVisualStyleBackColor = true;
            // 
            // txtNumeroDeposito
            // 
            this.txtNumeroDeposito.Location = new System.Drawing.Point(258, 33);
            this.txtNumeroDeposito.MaxLength = 30;
            this.txtNumeroDeposito.Name = "txtNumeroDeposito";
            this.txtNumeroDeposito.Size = new System.Drawing.Size(104, 20);
            this.txtNumeroDeposito.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(204, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 13);
            this.label1.TabIndex = 97;
            this.label1.Text = "Número:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 36);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 13);
            this.label2.TabIndex = 101;
            this.label2.Text = "Banco:";
            // 
            // btnAgregarDeposito
            // 
            this.btnAgregarDeposito.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAgregarDeposito.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnAgregarDeposito.Image = global::Briletia.Ventas.Cliente.JALTATOR.Properties.Resources.plus2_32;
            this.btnAgregarDeposito.Location = new System.Drawing.Point(60, 120);
            this.btnAgregarDeposito.Name = "btnAgregarDeposito";
            this.btnAgregarDeposito.Size = new System.Drawing.Size(115, 34);
            this.btnAgregarDeposito.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAgregarDeposito.TabIndex = 5;
            this.btnAgregarDeposito.Text = "Agregar";
            this.btnAgregarDeposito.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btnAgregarDeposito.Tooltip = "agregar el valor a la orden de pago";
            this.btnAgregarDeposito.Click += new System.EventHandler(this.btnAgregarDeposito_Click);
            // 
            // txtNotaDeposito
            // 
            this.txtNotaDeposito.Location = new System.Drawing.Point(60, 59);
            this.txtNotaDeposito.Multiline = true;
            this.txtNotaDeposito.Name = "txtNotaDeposito";
            this.txtNotaDeposito.Size = new System.Drawing.Size(302, 55);
            this.txtNotaDeposito.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(21, 62);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(33, 13);
            this.label3.TabIndex = 100;
            this.label3.Text = "Nota:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(211, 10);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(40, 13);
            this.label4.TabIndex = 99;
            this.label4.Text = "Fecha:";
            // 
            // dtpFechaDeposito
            // 
            this.dtpFechaDeposito.Checked = false;
            this.dtpFechaDeposito.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFechaDeposito.Location = new System.Drawing.Point(257, 7);
            this.dtpFechaDeposito.Name = "dtpFechaDeposito";
            this.dtpFechaDeposito.Size = new System.Drawing.Size(105, 20);
            this.dtpFechaDeposito.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(9, 10);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(45, 13);
            this.label5.TabIndex = 98;
            this.label5.Text = "Importe:";
            // 
            // tabTransferencia
            // 
            this.tabTransferencia.Controls.Add(this.txtNumeroTransferencia);
            this.tabTransferencia.Controls.Add(this.label6);
            this.tabTransferencia.Controls.Add(this.label7);
            this.tabTransferencia.Controls.Add(this.btnAgregarTransferencia);
            this.tabTransferencia.Controls.Add(this.txtNotaTransferencia);
            this.tabTransferencia.Controls.Add(this.label8);
            this.tabTransferencia.Controls.Add(this.label12);
            this.tabTransferencia.Controls.Add(this.dtpFechaTransferencia);
            this.tabTransferencia.Controls.Add(this.label15);
            this.tabTransferencia.Controls.Add(this.ucBancoTransferencia);
            this.tabTransferencia.Controls.Add(this.ucImporteTransferencia);
            this.tabTransferencia.Location = new System.Drawing.Point(4, 22);
            this.tabTransferencia.Name = "tabTransferencia";
            this.tabTransferencia.Padding = new System.Windows.Forms.Padding(3);
            this.tabTransferencia.Size = new System.Drawing.Size(368, 164);
            this.tabTransferencia.TabIndex = 2;
            this.tabTransferencia.Text = "Transferencia";
            this.tabTransferencia.UseVisualStyleBackColor = true;
            // 
            // txtNumeroTransferencia
            // 
            this.txtNumeroTransferencia.Location = new System.Drawing.Point(258, 33);
            this.txtNumeroTransferencia.MaxLength = 30;
            this.txtNumeroTransferencia.Name = "txtNumeroTransferencia";
            this.txtNumeroTransferencia.Size = new System.Drawing.Size(104, 20);
            this.txtNumeroTransferencia.TabIndex = 3;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(204, 36);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(47, 13);
            this.label6.TabIndex = 97;
            this.label6.Text = "Número:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(13, 36);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(41, 13);
            this.label7.TabIndex = 101;
            this.label7.Text = "Banco:";
            // 
            // btnAgregarTransferencia
            // 
            this.btnAgregarTransferencia.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAgregarTransferencia.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnAgregarTransferencia.Image = global::Briletia.Ventas.Cliente.JALTATOR.Properties.Resources.plus2_32;
            this.btnAgregarTransferencia.Location = new System.Drawing.Point(60, 120);
            this.btnAgregarTransferencia.Name = "btnAgregarTransferencia";
            this.btnAgregarTransferencia.Size = new System.Drawing.Size(115, 34);
            this.btnAgregarTransferencia.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAgregarTransferencia.TabIndex = 5;
            this.btnAgregarTransferencia.Text = "Agregar";
            this.btnAgregarTransferencia.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btnAgregarTransferencia.Tooltip = "agregar el valor a la orden de pago";
            this.btnAgregarTransferencia.Click += new System.EventHandler(this.btnAgregarTransferencia_Click);
            // 
            // txtNotaTransferencia
            // 
            this.txtNotaTransferencia.Location = new System.Drawing.Point(60, 59);
            this.txtNotaTransferencia.Multiline = true;
            this.txtNotaTransferencia.Name = "txtNotaTransferencia";
            this.txtNotaTransferencia.Size = new System.Drawing.Size(302, 55);
            this.txtNotaTransferencia.TabIndex = 4;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(21, 62);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(33, 13);
            this.label8.TabIndex = 100;
            this.label8.Text = "Nota:";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(211, 10);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(40, 13);
            this.label12.TabIndex = 99;
            this.label12.Text = "Fecha:";
            // 
            // dtpFechaTransferencia
            // 
            this.dtpFechaTransferencia.Checked = false;
            this.dtpFechaTransferencia.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFechaTransferencia.Location = new System.Drawing.Point(257, 7);
            this.dtpFechaTransferencia.Name = "dtpFechaTransferencia";
            this.dtpFechaTransferencia.Size = new System.Drawing.Size(105, 20);
            this.dtpFechaTransferencia.TabIndex = 1;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(9, 10);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(45, 13);
            this.label15.TabIndex = 98;
            this.label15.Text = "Importe:";
            // 
            // tabEfectivo
            // 
            this.tabEfectivo.Controls.Add(this.btnAgregarEfectivo);
            this.tabEfectivo.Controls.Add(this.txtNotaEfectivo);
            this.tabEfectivo.Controls.Add(this.label18);
            this.tabEfectivo.Controls.Add(this.label19);
            this.tabEfectivo.Controls.Add(this.dtpFechaEfectivo);
            this.tabEfectivo.Controls.Add(this.label20);
            this.tabEfectivo.Controls.Add(this.ucImporteEfectivo);
            this.tabEfectivo.Location = new System.Drawing.Point(4, 22);
            this.tabEfectivo.Name = "tabEfectivo";
            this.tabEfectivo.Padding = new System.Windows.Forms.Padding(3);
            this.tabEfectivo.Size = new System.Drawing.Size(368, 164);
            this.tabEfectivo.TabIndex = 4;
            this.tabEfectivo.Text = "Efectivo";
            this.tabEfectivo.UseVisualStyleBackColor = true;
            // 
            // btnAgregarEfectivo
            // 
            this.btnAgregarEfectivo.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAgregarEfectivo.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnAgregarEfectivo.Image = global::Briletia.Ventas.Cliente.JALTATOR.Properties.Resources.plus2_32;
            this.btnAgregarEfectivo.Location = new System.Drawing.Point(60, 120);
            this.btnAgregarEfectivo.Name = "btnAgregarEfectivo";
            this.btnAgregarEfectivo.Size = new System.Drawing.Size(115, 34);
            this.btnAgregarEfectivo.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAgregarEfectivo.TabIndex = 3;
            this.btnAgregarEfectivo.Text = "Agregar";
            this.btnAgregarEfectivo.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btnAgregarEfectivo.Tooltip = "agregar el valor a la orden de pago";
            this.btnAgregarEfectivo.Click += new System.EventHandler(this.btnAgregarEfectivo_Click);
            // 
            // txtNotaEfectivo
            // 
            this.txtNotaEfectivo.Location = new System.Drawing.Point(60, 33);
            this.txtNotaEfectivo.Multiline = true;
            this.txtNotaEfectivo.Name = "txtNotaEfectivo";
            this.txtNotaEfectivo.Size = new System.Drawing.Size(302, 81);
            this.txtNotaEfectivo.TabIndex = 2;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(21, 36);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(33, 13);
            this.label18.TabIndex = 100;
            this.label18.Text = "Nota:";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(211, 10);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(40, 13);
            this.label19.TabIndex = 99;
            this.label19.Text = "Fecha:";
            // 
            // dtpFechaEfectivo
            // 
            this.dtpFechaEfectivo.Checked = false;
            this.dtpFechaEfectivo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFechaEfectivo.Location = new System.Drawing.Point(257, 7);
            this.dtpFechaEfectivo.Name = "dtpFechaEfectivo";
            this.dtpFechaEfectivo.Size = new System.Drawing.Size(105, 20);
            this.dtpFechaEfectivo.TabIndex = 1;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(9, 10);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(45, 13);
            this.label20.TabIndex = 98;
            this.label20.Text = "Importe:";
            // 
            // tabRetencion
            // 
            this.tabRetencion.Controls.Add(this.cboTipoRetencion);
            this.tabRetencion.Controls.Add(this.txtNumeroRetencion);
            this.tabRetencion.Controls.Add(this.label21);
            this.tabRetencion.Controls.Add(this.btnAgregarRetencion);
            this.tabRetencion.Controls.Add(this.txtNotaRetencion);
            this.tabRetencion.Controls.Add(this.label23);
            this.tabRetencion.Controls.Add(this.label24);
            this.tabRetencion.Controls.Add(this.label25);
            this.tabRetencion.Controls.Add(this.ucImporteRetencion);
            this.tabRetencion.Location = new System.Drawing.Point(4, 22);
            this.tabRetencion.Name = "tabRetencion";
            this.tabRetencion.Padding = new System.Windows.Forms.Padding(3);
            this.tabRetencion.Size = new System.Drawing.Size(368, 164);
            this.tabRetencion.TabIndex = 3;
            this.tabRetencion.Text = "Retención";
            this.tabRetencion.UseVisualStyleBackColor = true;
            // 
            // cboTipoRetencion
            // 
            this.cboTipoRetencion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipoRetencion.FormattingEnabled = true;
            this.cboTipoRetencion.Location = new System.Drawing.Point(241, 32);
            this.cboTipoRetencion.Name = "cboTipoRetencion";
            this.cboTipoRetencion.Size = new System.Drawing.Size(121, 21);
            this.cboTipoRetencion.TabIndex = 2;
            // 
            // txtNumeroRetencion
            // 
            this.txtNumeroRetencion.Location = new System.Drawing.Point(60, 33);
            this.txtNumeroRetencion.MaxLength = 30;
            this.txtNumeroRetencion.Name = "txtNumeroRetencion";
            this.txtNumeroRetencion.Size = new System.Drawing.Size(144, 20);
            this.txtNumeroRetencion.TabIndex = 1;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(7, 36);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(47, 13);
            this.label21.TabIndex = 97;
            this.label21.Text = "Número:";
            // 
            // btnAgregarRetencion
            // 
            this.btnAgregarRetencion.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAgregarRetencion.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnAgregarRetencion.Image = global::Briletia.Ventas.Cliente.JALTATOR.Properties.Resources.plus2_32;
            this.btnAgregarRetencion.Location = new System.Drawing.Point(60, 120);
            this.btnAgregarRetencion.Name = "btnAgregarRetencion";
            this.btnAgregarRetencion.Size = new System.Drawing.Size(115, 34);
            this.btnAgregarRetencion.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAgregarRetencion.TabIndex = 4;
            this.btnAgregarRetencion.Text = "Agregar";
            this.btnAgregarRetencion.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btnAgregarRetencion.Tooltip = "agregar el valor a la orden de pago";
            this.btnAgregarRetencion.Click += new System.EventHandler(this.btnAgregarRetencion_Click);
            // 
            // txtNotaRetencion
            // 
            this.txtNotaRetencion.Location = new System.Drawing.Point(60, 59);
            this.txtNotaRetencion.Multiline = true;
            this.txtNotaRetencion.Name = "txtNotaRetencion";
            this.txtNotaRetencion.Size = new System.Drawing.Size(302, 55);
            this.txtNotaRetencion.TabIndex = 3;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(21, 62);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(33, 13);
            this.label23.TabIndex = 100;
            this.label23.Text = "Nota:";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(211, 35);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(31, 13);
            this.label24.TabIndex = 99;
            this.label24.Text = "Tipo:";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(9, 10);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(45, 13);
            this.label25.TabIndex = 98;
            this.label25.Text = "Importe:";
            // 
            // tabCompensacion
            // 
            this.tabCompensacion.Controls.Add(this.txtNotaCompensacion);
            this.tabCompensacion.Controls.Add(this.btnAgregarCompensacion);
            this.tabCompensacion.Controls.Add(this.label16);
            this.tabCompensacion.Controls.Add(this.label17);
            this.tabCompensacion.Controls.Add(this.dtpFechaCompensacion);
            this.tabCompensacion.Controls.Add(this.label22);
            this.tabCompensacion.Controls.Add(this.ucImporteCompensacion);
            this.tabCompensacion.Location = new System.Drawing.Point(4, 22);
            this.tabCompensacion.Name = "tabCompensacion";
            this.tabCompensacion.Padding = new System.Windows.Forms.Padding(3);
            this.tabCompensacion.Size = new System.Drawing.Size(368, 164);
            this.tabCompensacion.TabIndex = 5;
            this.tabCompensacion.Text = "Compensación";
            this.tabCompensacion.UseVisualStyleBackColor = true;
            // 
            // txtNotaCompensacion
            // 
            this.txtNotaCompensacion.Location = new System.Drawing.Point(60, 33);
            this.txtNotaCompensacion.Multiline = true;
            this.txtNotaCompensacion.Name = "txtNotaCompensacion";
            this.txtNotaCompensacion.Size = new System.Drawing.Size(302, 81);
            this.txtNotaCompensacion.TabIndex = 2;
            // 
            // btnAgregarCompensacion
            // 
            this.btnAgregarCompensacion.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAgregarCompensacion.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnAgregarCompensacion.Image = global::Briletia.Ventas.Cliente.JALTATOR.Properties.Resources.plus2_32;
            this.btnAgregarCompensacion.Location = new System.Drawing.Point(60, 120);
            this.btnAgregarCompensacion.Name = "btnAgregarCompensacion";
            this.btnAgregarCompensacion.Size = new System.Drawing.Size(115, 34);
            this.btnAgregarCompensacion.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAgregarCompensacion.TabIndex = 3;
            this.btnAgregarCompensacion.Text = "Agregar";
            this.btnAgregarCompensacion.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btnAgregarCompensacion.Tooltip = "agregar el valor a la orden de pago";
            this.btnAgregarCompensacion.Click += new System.EventHandler(this.btnAgregarCompensacion_Click);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(21, 36);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(33, 13);
            this.label16.TabIndex = 106;
            this.label16.Text = "Nota:";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(211, 10);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(40, 13);
            this.label17.TabIndex = 105;
            this.label17.Text = "Fecha:";
            // 
            // dtpFechaCompensacion
            // 
            this.dtpFechaCompensacion.Checked = false;
            this.dtpFechaCompensacion.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFechaCompensacion.Location = new System.Drawing.Point(257, 7);
            this.dtpFechaCompensacion.Name = "dtpFechaCompensacion";
            this.dtpFechaCompensacion.Size = new System.Drawing.Size(105, 20);
            this.dtpFechaCompensacion.TabIndex = 1;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(9, 10);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(45, 13);
            this.label22.TabIndex = 104;
            this.label22.Text = "Importe:";
            // 
            // ucNumeroCheque
            // 
            this.ucNumeroCheque.CompletarCerosAIzquierda = true;
            this.ucNumeroCheque.Location = new System.Drawing.Point(257, 33);
            this.ucNumeroCheque.MaxLength = 8;
            this.ucNumeroCheque.MenorValorAdmitido = 0D;
            this.ucNumeroCheque.Name = "ucNumeroCheque";
            this.ucNumeroCheque.Simbolo = ucNumero.SIMBOLO.SinFormato;
            this.ucNumeroCheque.SimboloPersonalizado = "";
            this.ucNumeroCheque.Size = new System.Drawing.Size(105, 20);
            this.ucNumeroCheque.TabIndex = 3;
            this.ucNumeroCheque.Valor = double.NaN;
            // 
            // ucBancoCheque
            // 
            this.ucBancoCheque.CompletarCerosAIzquierda = true;
            this.ucBancoCheque.Location = new System.Drawing.Point(60, 33);
            this.ucBancoCheque.MaxLength = 3;
            this.ucBancoCheque.MenorValorAdmitido = 0D;
            this.ucBancoCheque.Name = "ucBancoCheque";
            this.ucBancoCheque.Simbolo = ucNumero.SIMBOLO.SinFormato;
            this.ucBancoCheque.SimboloPersonalizado = "";
            this.ucBancoCheque.Size = new System.Drawing.Size(41, 20);
            this.ucBancoCheque.TabIndex = 2;
            this.ucBancoCheque.Valor = double.NaN;
            // 
            // ucImporteCheque
            // 
            this.ucImporteCheque.CantidadDecimales = 2;
            this.ucImporteCheque.Location = new System.Drawing.Point(60, 7);
            this.ucImporteCheque.MenorValorAdmitido = 0D;
            this.ucImporteCheque.Name = "ucImporteCheque";
            this.ucImporteCheque.Simbolo = ucNumero.SIMBOLO.Moneda;
            this.ucImporteCheque.SimboloPersonalizado = "";
            this.ucImporteCheque.Size = new System.Drawing.Size(144, 20);
            this.ucImporteCheque.TabIndex = 0;
            this.ucImporteCheque.Valor = double.NaN;
            // 
            // ucBancoDeposito
            // 
            this.ucBancoDeposito.CompletarCerosAIzquierda = true;
            this.ucBancoDeposito.Location = new System.Drawing.Point(60, 33);
            this.ucBancoDeposito.MaxLength = 3;
            this.ucBancoDeposito.MenorValorAdmitido = 0D;
            this.ucBancoDeposito.Name = "ucBancoDeposito";
            this.ucBancoDeposito.Simbolo = ucNumero.SIMBOLO.SinFormato;
            this.ucBancoDeposito.SimboloPersonalizado = "";
            this.ucBancoDeposito.Size = new System.Drawing.Size(41, 20);
            this.ucBancoDeposito.TabIndex = 2;
            this.ucBancoDeposito.Valor = double.NaN;
            // 
            // ucImporteDeposito
            // 
            this.ucImporteDeposito.CantidadDecimales = 2;
            this.ucImporteDeposito.Location = new System.Drawing.Point(60, 7);
            this.ucImporteDeposito.MenorValorAdmitido = 0D;
            this.ucImporteDeposito.Name = "ucImporteDeposito";
            this.ucImporteDeposito.Simbolo = ucNumero.SIMBOLO.Moneda;
            this.ucImporteDeposito.SimboloPersonalizado = "";
            this.ucImporteDeposito.Size = new System.Drawing.Size(144, 20);
            this.ucImporteDeposito.TabIndex = 0;
            this.ucImporteDeposito.Valor = double.NaN;
            // 
            // ucBancoTransferencia
            // 
            this.ucBancoTransferencia.CompletarCerosAIzquierda = true;
            this.ucBancoTransferencia.Location = new System.Drawing.Point(60, 33);
            this.ucBancoTransferencia.MaxLength = 3;
            this.ucBancoTransferencia.MenorValorAdmitido = 0D;
            this.ucBancoTransferencia.Name = "ucBancoTransferencia";
            this.ucBancoTransferencia.Simbolo = ucNumero.SIMBOLO.SinFormato;
            this.ucBancoTransferencia.SimboloPersonalizado = "";
            this.ucBancoTransferencia.Size = new System.Drawing.Size(41, 20);
            this.ucBancoTransferencia.TabIndex = 2;
            this.ucBancoTransferencia.Valor = double.NaN;
            // 
            // ucImporteTransferencia
            // 
            this.ucImporteTransferencia.CantidadDecimales = 2;
            this.ucImporteTransferencia.Location = new System.Drawing.Point(60, 7);
            this.ucImporteTransferencia.MenorValorAdmitido = 0D;
            this.ucImporteTransferencia.Name = "ucImporteTransferencia";
            this.ucImporteTransferencia.Simbolo = ucNumero.SIMBOLO.Moneda;
            this.ucImporteTransferencia.SimboloPersonalizado = "";
            this.ucImporteTransferencia.Size = new System.Drawing.Size(144, 20);
            this.ucImporteTransferencia.TabIndex = 0;
            this.ucImporteTransferencia.Valor = double.NaN;
            // 
            // ucImporteEfectivo
            // 
            this.ucImporteEfectivo.CantidadDecimales = 2;
            this.ucImporteEfectivo.Location = new System.Drawing.Point(60, 7);
            this.ucImporteEfectivo.MenorValorAdmitido = 0D;
            this.ucImporteEfectivo.Name = "ucImporteEfectivo";
            this.ucImporteEfectivo.Simbolo = ucNumero.SIMBOLO.Moneda;
            this.ucImporteEfectivo.SimboloPersonalizado = "";
            this.ucImporteEfectivo.Size = new System.Drawing.Size(144, 20);
            this.ucImporteEfectivo.TabIndex = 0;
            this.ucImporteEfectivo.Valor = double.NaN;
            // 
            // ucImporteRetencion
            // 
            this.ucImporteRetencion.CantidadDecimales = 2;
            this.ucImporteRetencion.Location = new System.Drawing.Point(60, 7);
            this.ucImporteRetencion.MenorValorAdmitido = 0D;
            this.ucImporteRetencion.Name = "ucImporteRetencion";
            this.ucImporteRetencion.Simbolo = ucNumero.SIMBOLO.Moneda;
            this.ucImporteRetencion.SimboloPersonalizado = "";
            this.ucImporteRetencion.Size = new System.Drawing.Size(144, 20);
            this.ucImporteRetencion.TabIndex = 0;
            this.ucImporteRetencion.Valor = double.NaN;
            // 
            // ucImporteCompensacion
            // 
            this.ucImporteCompensacion.CantidadDecimales = 2;
            this.ucImporteCompensacion.Location = new System.Drawing.Point(60, 7);
            this.ucImporteCompensacion.MenorValorAdmitido = 0D;
            this.ucImporteCompensacion.Name = "ucImporteCompensacion";
            this.ucImporteCompensacion.Simbolo = ucNumero.SIMBOLO.Moneda;
            this.ucImporteCompensacion.SimboloPersonalizado = "";
            this.ucImporteCompensacion.Size = new System.Drawing.Size(144, 20);
            this.ucImporteCompensacion.TabIndex = 0;
            this.ucImporteCompensacion.Valor = double.NaN;
            // 
            // ucValorDetalle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.tabControl);
            this.MaximumSize = new System.Drawing.Size(376, 190);
            this.MinimumSize = new System.Drawing.Size(376, 190);
            this.Name = "ucValorDetalle";
            this.Size = new System.Drawing.Size(376, 190);
            this.Load += new System.EventHandler(this.ucValorDetalle_Load);
            this.tabControl.ResumeLayout(false);
            this.tabCheque.ResumeLayout(false);
            this.tabCheque.PerformLayout();
            this.tabDeposito.ResumeLayout(false);
            this.tabDeposito.PerformLayout();
            this.tabTransferencia.ResumeLayout(false);
            this.tabTransferencia.PerformLayout();
            this.tabEfectivo.ResumeLayout(false);
            this.tabEfectivo.PerformLayout();
            this.tabRetencion.ResumeLayout(false);
            this.tabRetencion.PerformLayout();
            this.tabCompensacion.ResumeLayout(false);
            this.tabCompensacion.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabCheque;
        private ucNumero ucNumeroCheque;
        private System.Windows.Forms.Label label10;
        private ucNumero ucBancoCheque;
        private System.Windows.Forms.Label label14;
        private DevComponents.DotNetBar.ButtonX btnAgregarCheque;
        private System.Windows.Forms.TextBox txtNotaCheque;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.DateTimePicker dtpFechaCheque;
        private ucNumero ucImporteCheque;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TabPage tabDeposito;
        private System.Windows.Forms.Label label1;
        private ucNumero ucBancoDeposito;
        private System.Windows.Forms.Label label2;
        private DevComponents.DotNetBar.ButtonX btnAgregarDeposito;
        private System.Windows.Forms.TextBox txtNotaDeposito;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker dtpFechaDeposito;
        private ucNumero ucImporteDeposito;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TabPage tabTransferencia;
        private System.Windows.Forms.Label label6;
        private ucNumero ucBancoTransferencia;
        private System.Windows.Forms.Label label7;
        private DevComponents.DotNetBar.ButtonX btnAgregarTransferencia;
        private System.Windows.Forms.TextBox txtNotaTransferencia;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.DateTimePicker dtpFechaTransferencia;
        private ucNumero ucImporteTransferencia;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TabPage tabEfectivo;
        private DevComponents.DotNetBar.ButtonX btnAgregarEfectivo;
        private System.Windows.Forms.TextBox txtNotaEfectivo;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.DateTimePicker dtpFechaEfectivo;
        private ucNumero ucImporteEfectivo;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TabPage tabRetencion;
        private System.Windows.Forms.Label label21;
        private DevComponents.DotNetBar.ButtonX btnAgregarRetencion;
        private System.Windows.Forms.TextBox txtNotaRetencion;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private ucNumero ucImporteRetencion;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox txtNumeroDeposito;
        private System.Windows.Forms.TextBox txtNumeroTransferencia;
        private System.Windows.Forms.TextBox txtNumeroRetencion;
        private System.Windows.Forms.ComboBox cboTipoRetencion;
        private System.Windows.Forms.TabPage tabCompensacion;
        private DevComponents.DotNetBar.ButtonX btnAgregarCompensacion;
        private System.Windows.Forms.TextBox txtNotaCompensacion;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.DateTimePicker dtpFechaCompensacion;
        private ucNumero ucImporteCompensacion;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.CheckBox chkChequePropio;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.MaskedTextBox mskCuit;
    }
}
