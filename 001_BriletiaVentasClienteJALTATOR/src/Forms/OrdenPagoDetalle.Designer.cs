namespace Briletia.Ventas.Cliente.JALTATOR.Forms
{
    partial class OrdenPagoDetalle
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

        #region Windows Form Designer generated code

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.pnlBotonera = new System.Windows.Forms.FlowLayoutPanel();
            this.btnEnviar = new System.Windows.Forms.Button();
            this.btnAnular = new System.Windows.Forms.Button();
            this.btnAprobar = new System.Windows.Forms.Button();
            this.btnRechazar = new System.Windows.Forms.Button();
            this.btnCerrar = new System.Windows.Forms.Button();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pnlCabecera = new System.Windows.Forms.Panel();
            this.lblCliente = new System.Windows.Forms.Label();
            this.lblClienteVal = new System.Windows.Forms.Label();
            this.lblEstado = new System.Windows.Forms.Label();
            this.lblEstadoVal = new System.Windows.Forms.Label();
            this.lblFechaEnvio = new System.Windows.Forms.Label();
            this.lblFechaEnvioVal = new System.Windows.Forms.Label();
            this.lblUsuarioEnvio = new System.Windows.Forms.Label();
            this.lblUsuarioEnvioVal = new System.Windows.Forms.Label();
            this.lblNota = new System.Windows.Forms.Label();
            this.lblNotaVal = new System.Windows.Forms.Label();
            this.pnlTotales = new System.Windows.Forms.Panel();
            this.lblTotalValores = new System.Windows.Forms.Label();
            this.lblTotalValoresVal = new System.Windows.Forms.Label();
            this.lblTotalImputado = new System.Windows.Forms.Label();
            this.lblTotalImputadoVal = new System.Windows.Forms.Label();
            this.lblDescuento = new System.Windows.Forms.Label();
            this.lblDescuentoVal = new System.Windows.Forms.Label();
            this.lblSaldoACuenta = new System.Windows.Forms.Label();
            this.lblSaldoACuentaVal = new System.Windows.Forms.Label();
            this.grpValores = new System.Windows.Forms.GroupBox();
            this.dgvValores = new System.Windows.Forms.DataGridView();
            this.colVTipo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVBanco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVNumero = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVFecha = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVImporte = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVNota = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grpComprobantes = new System.Windows.Forms.GroupBox();
            this.dgvComprobantes = new System.Windows.Forms.DataGridView();
            this.colTipo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNumero = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFecha = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescuento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colImporte = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlBotonera.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.pnlCabecera.SuspendLayout();
            this.pnlTotales.SuspendLayout();
            this.grpValores.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvValores)).BeginInit();
            this.grpComprobantes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvComprobantes)).BeginInit();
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
            this.lblTitulo.Size = new System.Drawing.Size(800, 47);
            this.lblTitulo.TabIndex = 0;
            this.lblTitulo.Text = "Detalle de la orden de pago";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlBotonera
            // 
            this.pnlBotonera.Controls.Add(this.btnEnviar);
            this.pnlBotonera.Controls.Add(this.btnAnular);
            this.pnlBotonera.Controls.Add(this.btnAprobar);
            this.pnlBotonera.Controls.Add(this.btnRechazar);
            this.pnlBotonera.Controls.Add(this.btnCerrar);
            this.pnlBotonera.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlBotonera.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.pnlBotonera.Location = new System.Drawing.Point(667, 47);
            this.pnlBotonera.Name = "pnlBotonera";
            this.pnlBotonera.Padding = new System.Windows.Forms.Padding(7);
            this.pnlBotonera.Size = new System.Drawing.Size(133, 473);
            this.pnlBotonera.TabIndex = 2;
            // 
            // btnEnviar
            // 
            this.btnEnviar.BackColor = System.Drawing.Color.Gainsboro;
            this.btnEnviar.FlatAppearance.BorderSize = 0;
            this.btnEnviar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEnviar.Location = new System.Drawing.Point(10, 10);
            this.btnEnviar.Name = "btnEnviar";
            this.btnEnviar.Size = new System.Drawing.Size(115, 30);
            this.btnEnviar.TabIndex = 0;
            this.btnEnviar.Text = "Enviar";
            this.btnEnviar.UseVisualStyleBackColor = false;
            this.btnEnviar.Click += new System.EventHandler(this.btnEnviar_Click);
            // 
            // btnAnular
            // 
            this.btnAnular.BackColor = System.Drawing.Color.Gainsboro;
            this.btnAnular.FlatAppearance.BorderSize = 0;
            this.btnAnular.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAnular.Location = new System.Drawing.Point(10, 46);
            this.btnAnular.Name = "btnAnular";
            this.btnAnular.Size = new System.Drawing.Size(115, 30);
            this.btnAnular.TabIndex = 1;
            this.btnAnular.Text = "Anular";
            this.btnAnular.UseVisualStyleBackColor = false;
            this.btnAnular.Click += new System.EventHandler(this.btnAnular_Click);
            // 
            // btnAprobar
            // 
            this.btnAprobar.BackColor = System.Drawing.Color.Gainsboro;
            this.btnAprobar.FlatAppearance.BorderSize = 0;
            this.btnAprobar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAprobar.Location = new System.Drawing.Point(10, 82);
            this.btnAprobar.Name = "btnAprobar";
            this.btnAprobar.Size = new System.Drawing.Size(115, 30);
            this.btnAprobar.TabIndex = 2;
            this.btnAprobar.Text = "Aprobar";
            this.btnAprobar.UseVisualStyleBackColor = false;
            this.btnAprobar.Click += new System.EventHandler(this.btnAprobar_Click);
            // 
            // btnRechazar
            // 
            this.btnRechazar.BackColor = System.Drawing.Color.Gainsboro;
            this.btnRechazar.FlatAppearance.BorderSize = 0;
            this.btnRechazar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRechazar.Location = new System.Drawing.Point(10, 118);
            this.btnRechazar.Name = "btnRechazar";
            this.btnRechazar.Size = new System.Drawing.Size(115, 30);
            this.btnRechazar.TabIndex = 3;
            this.btnRechazar.Text = "Rechazar";
            this.btnRechazar.UseVisualStyleBackColor = false;
            this.btnRechazar.Click += new System.EventHandler(this.btnRechazar_Click);
            // 
            // btnCerrar
            // 
            this.btnCerrar.BackColor = System.Drawing.Color.Gainsboro;
            this.btnCerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCerrar.FlatAppearance.BorderSize = 0;
            this.btnCerrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCerrar.Location = new System.Drawing.Point(10, 154);
            this.btnCerrar.Name = "btnCerrar";
            this.btnCerrar.Size = new System.Drawing.Size(115, 30);
            this.btnCerrar.TabIndex = 4;
            this.btnCerrar.Text = "Cerrar";
            this.btnCerrar.UseVisualStyleBackColor = false;
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.grpComprobantes);
            this.pnlMain.Controls.Add(this.grpValores);
            this.pnlMain.Controls.Add(this.pnlTotales);
            this.pnlMain.Controls.Add(this.pnlCabecera);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 47);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(667, 473);
            this.pnlMain.TabIndex = 1;
            // 
            // pnlCabecera
            // 
            this.pnlCabecera.Controls.Add(this.lblNotaVal);
            this.pnlCabecera.Controls.Add(this.lblNota);
            this.pnlCabecera.Controls.Add(this.lblUsuarioEnvioVal);
            this.pnlCabecera.Controls.Add(this.lblUsuarioEnvio);
            this.pnlCabecera.Controls.Add(this.lblFechaEnvioVal);
            this.pnlCabecera.Controls.Add(this.lblFechaEnvio);
            this.pnlCabecera.Controls.Add(this.lblEstadoVal);
            this.pnlCabecera.Controls.Add(this.lblEstado);
            this.pnlCabecera.Controls.Add(this.lblClienteVal);
            this.pnlCabecera.Controls.Add(this.lblCliente);
            this.pnlCabecera.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCabecera.Location = new System.Drawing.Point(0, 0);
            this.pnlCabecera.Name = "pnlCabecera";
            this.pnlCabecera.Size = new System.Drawing.Size(667, 70);
            this.pnlCabecera.TabIndex = 0;
            // 
            // lblCliente
            // 
            this.lblCliente.AutoSize = true;
            this.lblCliente.Location = new System.Drawing.Point(8, 8);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Size = new System.Drawing.Size(48, 13);
            this.lblCliente.TabIndex = 0;
            this.lblCliente.Text = "Cliente:";
            // 
            // lblClienteVal
            // 
            this.lblClienteVal.AutoEllipsis = true;
            this.lblClienteVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClienteVal.Location = new System.Drawing.Point(95, 8);
            this.lblClienteVal.Name = "lblClienteVal";
            this.lblClienteVal.Size = new System.Drawing.Size(560, 15);
            this.lblClienteVal.TabIndex = 0;
            this.lblClienteVal.Text = "";
            // 
            // lblEstado
            // 
            this.lblEstado.AutoSize = true;
            this.lblEstado.Location = new System.Drawing.Point(8, 28);
            this.lblEstado.Name = "lblEstado";
            this.lblEstado.Size = new System.Drawing.Size(42, 13);
            this.lblEstado.TabIndex = 0;
            this.lblEstado.Text = "Estado:";
            // 
            // lblEstadoVal
            // 
            this.lblEstadoVal.AutoEllipsis = true;
            this.lblEstadoVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEstadoVal.Location = new System.Drawing.Point(95, 28);
            this.lblEstadoVal.Name = "lblEstadoVal";
            this.lblEstadoVal.Size = new System.Drawing.Size(140, 15);
            this.lblEstadoVal.TabIndex = 0;
            this.lblEstadoVal.Text = "";
            // 
            // lblFechaEnvio
            // 
            this.lblFechaEnvio.AutoSize = true;
            this.lblFechaEnvio.Location = new System.Drawing.Point(250, 28);
            this.lblFechaEnvio.Name = "lblFechaEnvio";
            this.lblFechaEnvio.Size = new System.Drawing.Size(72, 13);
            this.lblFechaEnvio.TabIndex = 0;
            this.lblFechaEnvio.Text = "Fecha envío:";
            // 
            // lblFechaEnvioVal
            // 
            this.lblFechaEnvioVal.AutoEllipsis = true;
            this.lblFechaEnvioVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFechaEnvioVal.Location = new System.Drawing.Point(345, 28);
            this.lblFechaEnvioVal.Name = "lblFechaEnvioVal";
            this.lblFechaEnvioVal.Size = new System.Drawing.Size(150, 15);
            this.lblFechaEnvioVal.TabIndex = 0;
            this.lblFechaEnvioVal.Text = "";
            // 
            // lblUsuarioEnvio
            // 
            this.lblUsuarioEnvio.AutoSize = true;
            this.lblUsuarioEnvio.Location = new System.Drawing.Point(8, 48);
            this.lblUsuarioEnvio.Name = "lblUsuarioEnvio";
            this.lblUsuarioEnvio.Size = new System.Drawing.Size(72, 13);
            this.lblUsuarioEnvio.TabIndex = 0;
            this.lblUsuarioEnvio.Text = "Enviada por:";
            // 
            // lblUsuarioEnvioVal
            // 
            this.lblUsuarioEnvioVal.AutoEllipsis = true;
            this.lblUsuarioEnvioVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUsuarioEnvioVal.Location = new System.Drawing.Point(95, 48);
            this.lblUsuarioEnvioVal.Name = "lblUsuarioEnvioVal";
            this.lblUsuarioEnvioVal.Size = new System.Drawing.Size(150, 15);
            this.lblUsuarioEnvioVal.TabIndex = 0;
            this.lblUsuarioEnvioVal.Text = "";
            // 
            // lblNota
            // 
            this.lblNota.AutoSize = true;
            this.lblNota.Location = new System.Drawing.Point(250, 48);
            this.lblNota.Name = "lblNota";
            this.lblNota.Size = new System.Drawing.Size(30, 13);
            this.lblNota.TabIndex = 0;
            this.lblNota.Text = "Nota:";
            // 
            // lblNotaVal
            // 
            this.lblNotaVal.AutoEllipsis = true;
            this.lblNotaVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNotaVal.Location = new System.Drawing.Point(345, 48);
            this.lblNotaVal.Name = "lblNotaVal";
            this.lblNotaVal.Size = new System.Drawing.Size(310, 15);
            this.lblNotaVal.TabIndex = 0;
            this.lblNotaVal.Text = "";
            // 
            // pnlTotales
            // 
            this.pnlTotales.Controls.Add(this.lblSaldoACuentaVal);
            this.pnlTotales.Controls.Add(this.lblSaldoACuenta);
            this.pnlTotales.Controls.Add(this.lblDescuentoVal);
            this.pnlTotales.Controls.Add(this.lblDescuento);
            this.pnlTotales.Controls.Add(this.lblTotalImputadoVal);
            this.pnlTotales.Controls.Add(this.lblTotalImputado);
            this.pnlTotales.Controls.Add(this.lblTotalValoresVal);
            this.pnlTotales.Controls.Add(this.lblTotalValores);
            this.pnlTotales.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlTotales.Location = new System.Drawing.Point(0, 423);
            this.pnlTotales.Name = "pnlTotales";
            this.pnlTotales.Size = new System.Drawing.Size(667, 50);
            this.pnlTotales.TabIndex = 3;
            // 
            // lblTotalValores
            // 
            this.lblTotalValores.AutoSize = true;
            this.lblTotalValores.Location = new System.Drawing.Point(8, 8);
            this.lblTotalValores.Name = "lblTotalValores";
            this.lblTotalValores.Size = new System.Drawing.Size(84, 13);
            this.lblTotalValores.TabIndex = 0;
            this.lblTotalValores.Text = "Total valores:";
            // 
            // lblTotalValoresVal
            // 
            this.lblTotalValoresVal.AutoEllipsis = true;
            this.lblTotalValoresVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalValoresVal.Location = new System.Drawing.Point(110, 8);
            this.lblTotalValoresVal.Name = "lblTotalValoresVal";
            this.lblTotalValoresVal.Size = new System.Drawing.Size(130, 15);
            this.lblTotalValoresVal.TabIndex = 0;
            this.lblTotalValoresVal.Text = "";
            // 
            // lblTotalImputado
            // 
            this.lblTotalImputado.AutoSize = true;
            this.lblTotalImputado.Location = new System.Drawing.Point(260, 8);
            this.lblTotalImputado.Name = "lblTotalImputado";
            this.lblTotalImputado.Size = new System.Drawing.Size(90, 13);
            this.lblTotalImputado.TabIndex = 0;
            this.lblTotalImputado.Text = "Total imputado:";
            // 
            // lblTotalImputadoVal
            // 
            this.lblTotalImputadoVal.AutoEllipsis = true;
            this.lblTotalImputadoVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalImputadoVal.Location = new System.Drawing.Point(360, 8);
            this.lblTotalImputadoVal.Name = "lblTotalImputadoVal";
            this.lblTotalImputadoVal.Size = new System.Drawing.Size(130, 15);
            this.lblTotalImputadoVal.TabIndex = 0;
            this.lblTotalImputadoVal.Text = "";
            // 
            // lblDescuento
            // 
            this.lblDescuento.AutoSize = true;
            this.lblDescuento.Location = new System.Drawing.Point(8, 28);
            this.lblDescuento.Name = "lblDescuento";
            this.lblDescuento.Size = new System.Drawing.Size(60, 13);
            this.lblDescuento.TabIndex = 0;
            this.lblDescuento.Text = "Descuento:";
            // 
            // lblDescuentoVal
            // 
            this.lblDescuentoVal.AutoEllipsis = true;
            this.lblDescuentoVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescuentoVal.Location = new System.Drawing.Point(110, 28);
            this.lblDescuentoVal.Name = "lblDescuentoVal";
            this.lblDescuentoVal.Size = new System.Drawing.Size(130, 15);
            this.lblDescuentoVal.TabIndex = 0;
            this.lblDescuentoVal.Text = "";
            // 
            // lblSaldoACuenta
            // 
            this.lblSaldoACuenta.AutoSize = true;
            this.lblSaldoACuenta.Location = new System.Drawing.Point(260, 28);
            this.lblSaldoACuenta.Name = "lblSaldoACuenta";
            this.lblSaldoACuenta.Size = new System.Drawing.Size(90, 13);
            this.lblSaldoACuenta.TabIndex = 0;
            this.lblSaldoACuenta.Text = "Saldo a cuenta:";
            // 
            // lblSaldoACuentaVal
            // 
            this.lblSaldoACuentaVal.AutoEllipsis = true;
            this.lblSaldoACuentaVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSaldoACuentaVal.Location = new System.Drawing.Point(360, 28);
            this.lblSaldoACuentaVal.Name = "lblSaldoACuentaVal";
            this.lblSaldoACuentaVal.Size = new System.Drawing.Size(130, 15);
            this.lblSaldoACuentaVal.TabIndex = 0;
            this.lblSaldoACuentaVal.Text = "";
            // 
            // grpValores
            // 
            this.grpValores.Controls.Add(this.dgvValores);
            this.grpValores.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpValores.Location = new System.Drawing.Point(0, 273);
            this.grpValores.Name = "grpValores";
            this.grpValores.Size = new System.Drawing.Size(667, 150);
            this.grpValores.TabIndex = 2;
            this.grpValores.TabStop = false;
            this.grpValores.Text = "Valores";
            // 
            // dgvValores
            // 
            this.dgvValores.AllowUserToAddRows = false;
            this.dgvValores.AllowUserToDeleteRows = false;
            this.dgvValores.AllowUserToResizeRows = false;
            this.dgvValores.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvValores.BackgroundColor = System.Drawing.Color.White;
            this.dgvValores.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvValores.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colVTipo,
            this.colVBanco,
            this.colVNumero,
            this.colVFecha,
            this.colVImporte,
            this.colVNota});
            this.dgvValores.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvValores.Location = new System.Drawing.Point(3, 16);
            this.dgvValores.MultiSelect = false;
            this.dgvValores.Name = "dgvValores";
            this.dgvValores.ReadOnly = true;
            this.dgvValores.RowHeadersVisible = false;
            this.dgvValores.Size = new System.Drawing.Size(661, 131);
            this.dgvValores.TabIndex = 0;
            // 
            // colVTipo
            // 
            this.colVTipo.DataPropertyName = "Descripcion";
            this.colVTipo.FillWeight = 70F;
            this.colVTipo.HeaderText = "Tipo";
            this.colVTipo.Name = "colVTipo";
            this.colVTipo.ReadOnly = true;
            // 
            // colVBanco
            // 
            this.colVBanco.DataPropertyName = "Banco";
            this.colVBanco.FillWeight = 50F;
            this.colVBanco.HeaderText = "Banco";
            this.colVBanco.Name = "colVBanco";
            this.colVBanco.ReadOnly = true;
            // 
            // colVNumero
            // 
            this.colVNumero.DataPropertyName = "Numero";
            this.colVNumero.HeaderText = "Número";
            this.colVNumero.Name = "colVNumero";
            this.colVNumero.ReadOnly = true;
            // 
            // colVFecha
            // 
            dataGridViewCellStyle1.Format = "d";
            this.colVFecha.DataPropertyName = "Fecha";
            this.colVFecha.DefaultCellStyle = dataGridViewCellStyle1;
            this.colVFecha.FillWeight = 70F;
            this.colVFecha.HeaderText = "Fecha";
            this.colVFecha.Name = "colVFecha";
            this.colVFecha.ReadOnly = true;
            // 
            // colVImporte
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N2";
            this.colVImporte.DataPropertyName = "Importe";
            this.colVImporte.DefaultCellStyle = dataGridViewCellStyle2;
            this.colVImporte.HeaderText = "Importe";
            this.colVImporte.Name = "colVImporte";
            this.colVImporte.ReadOnly = true;
            // 
            // colVNota
            // 
            this.colVNota.DataPropertyName = "Nota";
            this.colVNota.FillWeight = 120F;
            this.colVNota.HeaderText = "Nota";
            this.colVNota.Name = "colVNota";
            this.colVNota.ReadOnly = true;
            // 
            // grpComprobantes
            // 
            this.grpComprobantes.Controls.Add(this.dgvComprobantes);
            this.grpComprobantes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpComprobantes.Location = new System.Drawing.Point(0, 70);
            this.grpComprobantes.Name = "grpComprobantes";
            this.grpComprobantes.Size = new System.Drawing.Size(667, 203);
            this.grpComprobantes.TabIndex = 1;
            this.grpComprobantes.TabStop = false;
            this.grpComprobantes.Text = "Comprobantes imputados";
            // 
            // dgvComprobantes
            // 
            this.dgvComprobantes.AllowUserToAddRows = false;
            this.dgvComprobantes.AllowUserToDeleteRows = false;
            this.dgvComprobantes.AllowUserToResizeRows = false;
            this.dgvComprobantes.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvComprobantes.BackgroundColor = System.Drawing.Color.White;
            this.dgvComprobantes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvComprobantes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colTipo,
            this.colNumero,
            this.colFecha,
            this.colTotal,
            this.colDescuento,
            this.colImporte});
            this.dgvComprobantes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvComprobantes.Location = new System.Drawing.Point(3, 16);
            this.dgvComprobantes.MultiSelect = false;
            this.dgvComprobantes.Name = "dgvComprobantes";
            this.dgvComprobantes.ReadOnly = true;
            this.dgvComprobantes.RowHeadersVisible = false;
            this.dgvComprobantes.Size = new System.Drawing.Size(661, 184);
            this.dgvComprobantes.TabIndex = 0;
            // 
            // colTipo
            // 
            this.colTipo.DataPropertyName = "TipoComprobante";
            this.colTipo.FillWeight = 60F;
            this.colTipo.HeaderText = "Tipo";
            this.colTipo.Name = "colTipo";
            this.colTipo.ReadOnly = true;
            // 
            // colNumero
            // 
            this.colNumero.DataPropertyName = "Numero";
            this.colNumero.HeaderText = "Número";
            this.colNumero.Name = "colNumero";
            this.colNumero.ReadOnly = true;
            // 
            // colFecha
            // 
            dataGridViewCellStyle3.Format = "d";
            this.colFecha.DataPropertyName = "Fecha";
            this.colFecha.DefaultCellStyle = dataGridViewCellStyle3;
            this.colFecha.FillWeight = 70F;
            this.colFecha.HeaderText = "Fecha";
            this.colFecha.Name = "colFecha";
            this.colFecha.ReadOnly = true;
            // 
            // colTotal
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            this.colTotal.DataPropertyName = "TotalComprobante";
            this.colTotal.DefaultCellStyle = dataGridViewCellStyle4;
            this.colTotal.HeaderText = "Total";
            this.colTotal.Name = "colTotal";
            this.colTotal.ReadOnly = true;
            // 
            // colDescuento
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            this.colDescuento.DataPropertyName = "Descuento";
            this.colDescuento.DefaultCellStyle = dataGridViewCellStyle5;
            this.colDescuento.FillWeight = 60F;
            this.colDescuento.HeaderText = "Desc. %";
            this.colDescuento.Name = "colDescuento";
            this.colDescuento.ReadOnly = true;
            // 
            // colImporte
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            this.colImporte.DataPropertyName = "Importe";
            this.colImporte.DefaultCellStyle = dataGridViewCellStyle6;
            this.colImporte.HeaderText = "Importe";
            this.colImporte.Name = "colImporte";
            this.colImporte.ReadOnly = true;
            // 
            // OrdenPagoDetalle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btnCerrar;
            this.ClientSize = new System.Drawing.Size(800, 520);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.pnlBotonera);
            this.Controls.Add(this.lblTitulo);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(700, 450);
            this.Name = "OrdenPagoDetalle";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Orden de pago";
            this.Load += new System.EventHandler(this.OrdenPagoDetalle_Load);
            this.pnlBotonera.ResumeLayout(false);
            this.pnlMain.ResumeLayout(false);
            this.pnlCabecera.ResumeLayout(false);
            this.pnlCabecera.PerformLayout();
            this.pnlTotales.ResumeLayout(false);
            this.pnlTotales.PerformLayout();
            this.grpValores.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvValores)).EndInit();
            this.grpComprobantes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvComprobantes)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.FlowLayoutPanel pnlBotonera;
        private System.Windows.Forms.Button btnEnviar;
        private System.Windows.Forms.Button btnAnular;
        private System.Windows.Forms.Button btnAprobar;
        private System.Windows.Forms.Button btnRechazar;
        private System.Windows.Forms.Button btnCerrar;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Panel pnlCabecera;
        private System.Windows.Forms.Label lblCliente;
        private System.Windows.Forms.Label lblClienteVal;
        private System.Windows.Forms.Label lblEstado;
        private System.Windows.Forms.Label lblEstadoVal;
        private System.Windows.Forms.Label lblFechaEnvio;
        private System.Windows.Forms.Label lblFechaEnvioVal;
        private System.Windows.Forms.Label lblUsuarioEnvio;
        private System.Windows.Forms.Label lblUsuarioEnvioVal;
        private System.Windows.Forms.Label lblNota;
        private System.Windows.Forms.Label lblNotaVal;
        private System.Windows.Forms.Panel pnlTotales;
        private System.Windows.Forms.Label lblTotalValores;
        private System.Windows.Forms.Label lblTotalValoresVal;
        private System.Windows.Forms.Label lblTotalImputado;
        private System.Windows.Forms.Label lblTotalImputadoVal;
        private System.Windows.Forms.Label lblDescuento;
        private System.Windows.Forms.Label lblDescuentoVal;
        private System.Windows.Forms.Label lblSaldoACuenta;
        private System.Windows.Forms.Label lblSaldoACuentaVal;
        private System.Windows.Forms.GroupBox grpValores;
        private System.Windows.Forms.DataGridView dgvValores;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVTipo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVBanco;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVNumero;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVFecha;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVImporte;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVNota;
        private System.Windows.Forms.GroupBox grpComprobantes;
        private System.Windows.Forms.DataGridView dgvComprobantes;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTipo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNumero;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFecha;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescuento;
        private System.Windows.Forms.DataGridViewTextBoxColumn colImporte;
    }
}
