namespace Briletia.Ventas.Cliente.JALTATOR.Forms
{
    partial class RegistroCliente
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
            this.lblTitulo = new System.Windows.Forms.Label();
            this.lblEmpresa = new System.Windows.Forms.Label();
            this.cboEmpresas = new System.Windows.Forms.ComboBox();
            this.lblNroCliente = new System.Windows.Forms.Label();
            this.txtNroCliente = new System.Windows.Forms.TextBox();
            this.lblCUIT = new System.Windows.Forms.Label();
            this.txtCUIT = new System.Windows.Forms.TextBox();
            this.lblEmail = new System.Windows.Forms.Label();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.lblNombre = new System.Windows.Forms.Label();
            this.txtNombre = new System.Windows.Forms.TextBox();
            this.lblApellido = new System.Windows.Forms.Label();
            this.txtApellido = new System.Windows.Forms.TextBox();
            this.lblDescuento = new System.Windows.Forms.Label();
            this.ucDescuento = new Briletia.Ventas.Cliente.JALTATOR.UserControls.ucNumero();
            this.lblIncremento = new System.Windows.Forms.Label();
            this.ucIncremento = new Briletia.Ventas.Cliente.JALTATOR.UserControls.ucNumero();
            this.grpProxy = new System.Windows.Forms.GroupBox();
            this.lblProxyDireccion = new System.Windows.Forms.Label();
            this.txtProxyDireccion = new System.Windows.Forms.TextBox();
            this.lblProxyPuerto = new System.Windows.Forms.Label();
            this.txtProxyPuerto = new System.Windows.Forms.TextBox();
            this.lblProxyUsuario = new System.Windows.Forms.Label();
            this.txtProxyUsuario = new System.Windows.Forms.TextBox();
            this.lblProxyClave = new System.Windows.Forms.Label();
            this.txtProxyClave = new System.Windows.Forms.TextBox();
            this.btnConectar = new System.Windows.Forms.Button();
            this.btnRegistrar = new System.Windows.Forms.Button();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.grpProxy.SuspendLayout();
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
            this.lblTitulo.Size = new System.Drawing.Size(434, 47);
            this.lblTitulo.TabIndex = 0;
            this.lblTitulo.Text = "Registro de usuario";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblEmpresa
            // 
            this.lblEmpresa.AutoSize = true;
            this.lblEmpresa.Location = new System.Drawing.Point(12, 66);
            this.lblEmpresa.Name = "lblEmpresa";
            this.lblEmpresa.TabIndex = 1;
            this.lblEmpresa.Text = "Empresa";
            // 
            // cboEmpresas
            // 
            this.cboEmpresas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEmpresas.FormattingEnabled = true;
            this.cboEmpresas.Location = new System.Drawing.Point(170, 63);
            this.cboEmpresas.Name = "cboEmpresas";
            this.cboEmpresas.Size = new System.Drawing.Size(250, 21);
            this.cboEmpresas.TabIndex = 2;
            this.cboEmpresas.SelectedIndexChanged += new System.EventHandler(this.cboEmpresas_SelectedIndexChanged);
            // 
            // lblNroCliente
            // 
            this.lblNroCliente.AutoSize = true;
            this.lblNroCliente.Location = new System.Drawing.Point(12, 93);
            this.lblNroCliente.Name = "lblNroCliente";
            this.lblNroCliente.TabIndex = 3;
            this.lblNroCliente.Text = "Nº de cliente / vendedor";
            // 
            // txtNroCliente
            // 
            this.txtNroCliente.Location = new System.Drawing.Point(170, 90);
            this.txtNroCliente.Name = "txtNroCliente";
            this.txtNroCliente.Size = new System.Drawing.Size(250, 21);
            this.txtNroCliente.TabIndex = 4;
            // 
            // lblCUIT
            // 
            this.lblCUIT.AutoSize = true;
            this.lblCUIT.Location = new System.Drawing.Point(12, 120);
            this.lblCUIT.Name = "lblCUIT";
            this.lblCUIT.TabIndex = 5;
            this.lblCUIT.Text = "CUIT";
            // 
            // txtCUIT
            // 
            this.txtCUIT.Location = new System.Drawing.Point(170, 117);
            this.txtCUIT.Name = "txtCUIT";
            this.txtCUIT.Size = new System.Drawing.Size(250, 21);
            this.txtCUIT.TabIndex = 6;
            // 
            // lblEmail
            // 
            this.lblEmail.AutoSize = true;
            this.lblEmail.Location = new System.Drawing.Point(12, 147);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.TabIndex = 7;
            this.lblEmail.Text = "Email";
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(170, 144);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(250, 21);
            this.txtEmail.TabIndex = 8;
            // 
            // lblNombre
            // 
            this.lblNombre.AutoSize = true;
            this.lblNombre.Location = new System.Drawing.Point(12, 174);
            this.lblNombre.Name = "lblNombre";
            this.lblNombre.TabIndex = 9;
            this.lblNombre.Text = "Nombre";
            // 
            // txtNombre
            // 
            this.txtNombre.Location = new System.Drawing.Point(170, 171);
            this.txtNombre.Name = "txtNombre";
            this.txtNombre.Size = new System.Drawing.Size(250, 21);
            this.txtNombre.TabIndex = 10;
            // 
            // lblApellido
            // 
            this.lblApellido.AutoSize = true;
            this.lblApellido.Location = new System.Drawing.Point(12, 201);
            this.lblApellido.Name = "lblApellido";
            this.lblApellido.TabIndex = 11;
            this.lblApellido.Text = "Apellido";
            // 
            // txtApellido
            // 
            this.txtApellido.Location = new System.Drawing.Point(170, 198);
            this.txtApellido.Name = "txtApellido";
            this.txtApellido.Size = new System.Drawing.Size(250, 21);
            this.txtApellido.TabIndex = 12;
            // 
            // lblDescuento
            // 
            this.lblDescuento.AutoSize = true;
            this.lblDescuento.Location = new System.Drawing.Point(12, 228);
            this.lblDescuento.Name = "lblDescuento";
            this.lblDescuento.TabIndex = 13;
            this.lblDescuento.Text = "Descuento";
            // 
            // ucDescuento
            // 
            this.ucDescuento.CantidadDecimales = 2;
            this.ucDescuento.MaxLength = 6;
            this.ucDescuento.MayorValorAdmitido = 100D;
            this.ucDescuento.MenorValorAdmitido = 0D;
            this.ucDescuento.Simbolo = Briletia.Ventas.Cliente.JALTATOR.UserControls.ucNumero.SIMBOLO.Porcentaje;
            this.ucDescuento.SimboloPersonalizado = "";
            this.ucDescuento.Valor = double.NaN;
            this.ucDescuento.Location = new System.Drawing.Point(170, 225);
            this.ucDescuento.Name = "ucDescuento";
            this.ucDescuento.Size = new System.Drawing.Size(250, 21);
            this.ucDescuento.TabIndex = 14;
            // 
            // lblIncremento
            // 
            this.lblIncremento.AutoSize = true;
            this.lblIncremento.Location = new System.Drawing.Point(12, 255);
            this.lblIncremento.Name = "lblIncremento";
            this.lblIncremento.TabIndex = 15;
            this.lblIncremento.Text = "Incremento";
            // 
            // ucIncremento
            // 
            this.ucIncremento.CantidadDecimales = 2;
            this.ucIncremento.MaxLength = 6;
            this.ucIncremento.MayorValorAdmitido = 999D;
            this.ucIncremento.MenorValorAdmitido = 0D;
            this.ucIncremento.Simbolo = Briletia.Ventas.Cliente.JALTATOR.UserControls.ucNumero.SIMBOLO.Porcentaje;
            this.ucIncremento.SimboloPersonalizado = "";
            this.ucIncremento.Valor = double.NaN;
            this.ucIncremento.Location = new System.Drawing.Point(170, 252);
            this.ucIncremento.Name = "ucIncremento";
            this.ucIncremento.Size = new System.Drawing.Size(250, 21);
            this.ucIncremento.TabIndex = 16;
            // 
            // grpProxy
            // 
            this.grpProxy.Controls.Add(this.lblProxyDireccion);
            this.grpProxy.Controls.Add(this.txtProxyDireccion);
            this.grpProxy.Controls.Add(this.lblProxyPuerto);
            this.grpProxy.Controls.Add(this.txtProxyPuerto);
            this.grpProxy.Controls.Add(this.lblProxyUsuario);
            this.grpProxy.Controls.Add(this.txtProxyUsuario);
            this.grpProxy.Controls.Add(this.lblProxyClave);
            this.grpProxy.Controls.Add(this.txtProxyClave);
            this.grpProxy.Controls.Add(this.btnConectar);
            this.grpProxy.Location = new System.Drawing.Point(12, 284);
            this.grpProxy.Name = "grpProxy";
            this.grpProxy.Size = new System.Drawing.Size(408, 108);
            this.grpProxy.TabIndex = 17;
            this.grpProxy.TabStop = false;
            this.grpProxy.Text = "Proxy (opcional)";
            // 
            // lblProxyDireccion
            // 
            this.lblProxyDireccion.AutoSize = true;
            this.lblProxyDireccion.Location = new System.Drawing.Point(12, 22);
            this.lblProxyDireccion.Name = "lblProxyDireccion";
            this.lblProxyDireccion.TabIndex = 0;
            this.lblProxyDireccion.Text = "Dirección";
            // 
            // txtProxyDireccion
            // 
            this.txtProxyDireccion.Location = new System.Drawing.Point(80, 19);
            this.txtProxyDireccion.Name = "txtProxyDireccion";
            this.txtProxyDireccion.Size = new System.Drawing.Size(150, 20);
            this.txtProxyDireccion.TabIndex = 1;
            // 
            // lblProxyPuerto
            // 
            this.lblProxyPuerto.AutoSize = true;
            this.lblProxyPuerto.Location = new System.Drawing.Point(240, 22);
            this.lblProxyPuerto.Name = "lblProxyPuerto";
            this.lblProxyPuerto.TabIndex = 2;
            this.lblProxyPuerto.Text = "Puerto";
            // 
            // txtProxyPuerto
            // 
            this.txtProxyPuerto.Location = new System.Drawing.Point(300, 19);
            this.txtProxyPuerto.Name = "txtProxyPuerto";
            this.txtProxyPuerto.Size = new System.Drawing.Size(90, 20);
            this.txtProxyPuerto.TabIndex = 3;
            // 
            // lblProxyUsuario
            // 
            this.lblProxyUsuario.AutoSize = true;
            this.lblProxyUsuario.Location = new System.Drawing.Point(12, 49);
            this.lblProxyUsuario.Name = "lblProxyUsuario";
            this.lblProxyUsuario.TabIndex = 4;
            this.lblProxyUsuario.Text = "Usuario";
            // 
            // txtProxyUsuario
            // 
            this.txtProxyUsuario.Location = new System.Drawing.Point(80, 46);
            this.txtProxyUsuario.Name = "txtProxyUsuario";
            this.txtProxyUsuario.Size = new System.Drawing.Size(150, 20);
            this.txtProxyUsuario.TabIndex = 5;
            // 
            // lblProxyClave
            // 
            this.lblProxyClave.AutoSize = true;
            this.lblProxyClave.Location = new System.Drawing.Point(240, 49);
            this.lblProxyClave.Name = "lblProxyClave";
            this.lblProxyClave.TabIndex = 6;
            this.lblProxyClave.Text = "Clave";
            // 
            // txtProxyClave
            // 
            this.txtProxyClave.Location = new System.Drawing.Point(300, 46);
            this.txtProxyClave.Name = "txtProxyClave";
            this.txtProxyClave.Size = new System.Drawing.Size(90, 20);
            this.txtProxyClave.TabIndex = 7;
            this.txtProxyClave.UseSystemPasswordChar = true;
            // 
            // btnConectar
            // 
            this.btnConectar.BackColor = System.Drawing.Color.Gainsboro;
            this.btnConectar.FlatAppearance.BorderSize = 0;
            this.btnConectar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnConectar.Location = new System.Drawing.Point(313, 73);
            this.btnConectar.Name = "btnConectar";
            this.btnConectar.Size = new System.Drawing.Size(85, 27);
            this.btnConectar.TabIndex = 8;
            this.btnConectar.Text = "Conectar";
            this.btnConectar.UseVisualStyleBackColor = false;
            this.btnConectar.Click += new System.EventHandler(this.btnConectar_Click);
            // 
            // btnRegistrar
            // 
            this.btnRegistrar.Enabled = false;
            this.btnRegistrar.BackColor = System.Drawing.Color.Gainsboro;
            this.btnRegistrar.FlatAppearance.BorderSize = 0;
            this.btnRegistrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRegistrar.Location = new System.Drawing.Point(244, 404);
            this.btnRegistrar.Name = "btnRegistrar";
            this.btnRegistrar.Size = new System.Drawing.Size(85, 27);
            this.btnRegistrar.TabIndex = 18;
            this.btnRegistrar.Text = "Registrarse";
            this.btnRegistrar.UseVisualStyleBackColor = false;
            this.btnRegistrar.Click += new System.EventHandler(this.btnRegistrar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.BackColor = System.Drawing.Color.Gainsboro;
            this.btnCancelar.FlatAppearance.BorderSize = 0;
            this.btnCancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancelar.Location = new System.Drawing.Point(335, 404);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(85, 27);
            this.btnCancelar.TabIndex = 19;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.UseVisualStyleBackColor = false;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // RegistroCliente
            // 
            this.AcceptButton = this.btnRegistrar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(434, 443);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnRegistrar);
            this.Controls.Add(this.grpProxy);
            this.Controls.Add(this.ucIncremento);
            this.Controls.Add(this.lblIncremento);
            this.Controls.Add(this.ucDescuento);
            this.Controls.Add(this.lblDescuento);
            this.Controls.Add(this.txtApellido);
            this.Controls.Add(this.lblApellido);
            this.Controls.Add(this.txtNombre);
            this.Controls.Add(this.lblNombre);
            this.Controls.Add(this.txtEmail);
            this.Controls.Add(this.lblEmail);
            this.Controls.Add(this.txtCUIT);
            this.Controls.Add(this.lblCUIT);
            this.Controls.Add(this.txtNroCliente);
            this.Controls.Add(this.lblNroCliente);
            this.Controls.Add(this.cboEmpresas);
            this.Controls.Add(this.lblEmpresa);
            this.Controls.Add(this.lblTitulo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "RegistroCliente";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Briletia Ventas - Registro";
            this.Shown += new System.EventHandler(this.RegistroCliente_Shown);
            this.grpProxy.ResumeLayout(false);
            this.grpProxy.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.Label lblEmpresa;
        private System.Windows.Forms.ComboBox cboEmpresas;
        private System.Windows.Forms.Label lblNroCliente;
        private System.Windows.Forms.TextBox txtNroCliente;
        private System.Windows.Forms.Label lblCUIT;
        private System.Windows.Forms.TextBox txtCUIT;
        private System.Windows.Forms.Label lblEmail;
        private System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.Label lblNombre;
        private System.Windows.Forms.TextBox txtNombre;
        private System.Windows.Forms.Label lblApellido;
        private System.Windows.Forms.TextBox txtApellido;
        private System.Windows.Forms.Label lblDescuento;
        private Briletia.Ventas.Cliente.JALTATOR.UserControls.ucNumero ucDescuento;
        private System.Windows.Forms.Label lblIncremento;
        private Briletia.Ventas.Cliente.JALTATOR.UserControls.ucNumero ucIncremento;
        private System.Windows.Forms.GroupBox grpProxy;
        private System.Windows.Forms.Label lblProxyDireccion;
        private System.Windows.Forms.TextBox txtProxyDireccion;
        private System.Windows.Forms.Label lblProxyPuerto;
        private System.Windows.Forms.TextBox txtProxyPuerto;
        private System.Windows.Forms.Label lblProxyUsuario;
        private System.Windows.Forms.TextBox txtProxyUsuario;
        private System.Windows.Forms.Label lblProxyClave;
        private System.Windows.Forms.TextBox txtProxyClave;
        private System.Windows.Forms.Button btnConectar;
        private System.Windows.Forms.Button btnRegistrar;
        private System.Windows.Forms.Button btnCancelar;
    }
}
