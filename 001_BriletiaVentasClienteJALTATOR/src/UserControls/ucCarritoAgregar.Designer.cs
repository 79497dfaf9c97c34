namespace Briletia.Ventas.Cliente.JALTATOR.UserControls
{
    partial class ucCarritoAgregar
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblOfertaDto = new System.Windows.Forms.Label();
            this.lblDisponibilidad = new System.Windows.Forms.Label();
            this.lblOfertaMinimaLabel = new System.Windows.Forms.Label();
            this.lblOfertaMinima = new System.Windows.Forms.Label();
            this.ucClientes1 = new Briletia.Ventas.Cliente.JALTATOR.UserControls.ucClientes();
            this.numCantidad = new System.Windows.Forms.NumericUpDown();
            this.lblCantidadCANT = new DevComponents.DotNetBar.LabelX();
            this.lblEstiloTachado = new DevComponents.DotNetBar.LabelX();
            this.lblPrecCompraValorOferta = new DevComponents.DotNetBar.LabelX();
            this.lblPrecCompra = new DevComponents.DotNetBar.LabelX();
            this.lblPrecCompraValor = new DevComponents.DotNetBar.LabelX();
            this.btnCancelaCantidad = new DevComponents.DotNetBar.ButtonX();
            this.btnAceptaCantidad = new DevComponents.DotNetBar.ButtonX();
            this.btnConsultarDisponibilidad = new DevComponents.DotNetBar.ButtonX();
            this.lblEstiloNormal = new DevComponents.DotNetBar.LabelX();
            this.lblPrecListaValorOferta = new DevComponents.DotNetBar.LabelX();
            this.lblPrecLista = new DevComponents.DotNetBar.LabelX();
            this.lblPrecListaValor = new DevComponents.DotNetBar.LabelX();
            this.lblCliente = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numCantidad)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
            this.panel1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel1.Controls.Add(this.lblOfertaDto);
            this.panel1.Controls.Add(this.lblDisponibilidad);
            this.panel1.Controls.Add(this.lblOfertaMinimaLabel);
            this.panel1.Controls.Add(this.lblOfertaMinima);
            this.panel1.Controls.Add(this.ucClientes1);
            this.panel1.Controls.Add(this.numCantidad);
            this.panel1.Controls.Add(this.lblCantidadCANT);
            this.panel1.Controls.Add(this.lblEstiloTachado);
            this.panel1.Controls.Add(this.lblPrecCompraValorOferta);
            this.panel1.Controls.Add(this.lblPrecCompra);
            this.panel1.Controls.Add(this.lblPrecCompraValor);
            this.panel1.Controls.Add(this.btnCancelaCantidad);
            this.panel1.Controls.Add(this.btnAceptaCantidad);
            this.panel1.Controls.Add(this.btnConsultarDisponibilidad);
            this.panel1.Controls.Add(this.lblEstiloNormal);
            this.panel1.Controls.Add(this.lblPrecListaValorOferta);
            this.panel1.Controls.Add(this.lblPrecLista);
            this.panel1.Controls.Add(this.lblPrecListaValor);
            this.panel1.Controls.Add(this.lblCliente);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(437, 201);
            this.panel1.TabIndex = 0;
            // 
            // lblOfertaDto
            // 
            this.lblOfertaDto.AutoSize = true;
            this.lblOfertaDto.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lblOfertaDto.ForeColor = System.Drawing.Color.Red;
            this.lblOfertaDto.Location = new System.Drawing.Point(274, 124);
            this.lblOfertaDto.Name = "lblOfertaDto";
            this.lblOfertaDto.Size = new System.Drawing.Size(28, 15);
            this.lblOfertaDto.TabIndex = 56;
            this.lblOfertaDto.Text = ". . . .";
            // 
            // lblDisponibilidad
            // 
            this.lblDisponibilidad.AutoSize = true;
            this.lblDisponibilidad.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDisponibilidad.Location = new System.Drawing.Point(112, 124);
            this.lblDisponibilidad.Name = "lblDisponibilidad";
            this.lblDisponibilidad.Size = new System.Drawing.Size(40, 15);
            this.lblDisponibilidad.TabIndex = 55;
            this.lblDisponibilidad.Text = ". . . . . .";
            // 
            // lblOfertaMinimaLabel
            // 
            this.lblOfertaMinimaLabel.AutoSize = true;
            this.lblOfertaMinimaLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOfertaMinimaLabel.Location = new System.Drawing.Point(60, 177);
            this.lblOfertaMinimaLabel.Name = "lblOfertaMinimaLabel";
            this.lblOfertaMinimaLabel.Size = new System.Drawing.Size(129, 15);
            this.lblOfertaMinimaLabel.TabIndex = 54;
            this.lblOfertaMinimaLabel.Text = "compra mínima oferta:";
            // 
            // lblOfertaMinima
            // 
            this.lblOfertaMinima.AutoSize = true;
            this.lblOfertaMinima.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lblOfertaMinima.ForeColor = System.Drawing.Color.Red;
            this.lblOfertaMinima.Location = new System.Drawing.Point(186, 177);
            this.lblOfertaMinima.Name = "lblOfertaMinima";
            this.lblOfertaMinima.Size = new System.Drawing.Size(28, 15);
            this.lblOfertaMinima.TabIndex = 53;
            this.lblOfertaMinima.Text = ". . . .";
            // 
            // ucClientes1
            // 
            this.ucClientes1.AddUnselectedOption = false;
            this.ucClientes1.AutoSelectIfOnlyOne = true;
            this.ucClientes1.AutoSize = true;
            this.ucClientes1.DialogoTitulo = "Clientes";
            this.ucClientes1.Location = new System.Drawing.Point(64, 13);
            this.ucClientes1.Name = "ucClientes1";
            this.ucClientes1.OrdenarPorCodigo = false;
            this.ucClientes1.SelectedValue = null;
            this.ucClientes1.Size = new System.Drawing.Size(355, 24);
            this.ucClientes1.TabIndex = 52;
            this.ucClientes1.SelectedIndexChanged += new Briletia.Ventas.Cliente.JALTATOR.UserControls.ucClientes.SelectedIndexChangedEventHandler(this.ucClientes_SelectedIndexChanged);
            // 
            // numCantidad
            // 
            this.numCantidad.AutoSize = true;
            this.numCantidad.Location = new System.Drawing.Point(64, 153);
            this.numCantidad.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numCantidad.Name = "numCantidad";
            this.numCantidad.Size = new System.Drawing.Size(150, 20);
            this.numCantidad.TabIndex = 51;
            this.numCantidad.ValueChanged += new System.EventHandler(this.numCantidad_ValueChanged);
            this.numCantidad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numCantidad_KeyDown);
            // 
            // lblCantidadCANT
            // 
            this.lblCantidadCANT.AutoSize = true;
            this.lblCantidadCANT.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblCantidadCANT.Location = new System.Drawing.Point(8, 154);
            this.lblCantidadCANT.Name = "lblCantidadCANT";
            this.lblCantidadCANT.Size = new System.Drawing.Size(50, 15);
            this.lblCantidadCANT.TabIndex = 50;
            this.lblCantidadCANT.Text = "Cantidad:";
            // 
            // lblEstiloTachado
            // 
            this.lblEstiloTachado.AutoSize = true;
            this.lblEstiloTachado.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblEstiloTachado.Font = new System.Drawing.Font("Segoe UI", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Strikeout))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEstiloTachado.ForeColor = System.Drawing.Color.Red;
            this.lblEstiloTachado.Location = new System.Drawing.Point(369, 81);
            this.lblEstiloTachado.Name = "lblEstiloTachado";
            this.lblEstiloTachado.TabIndex = 49;
            this.lblEstiloTachado.Text = "$ 123,55";
            this.lblEstiloTachado.Visible = false;
            // 
            // lblPrecCompraValorOferta
            // 
            this.lblPrecCompraValorOferta.AutoSize = true;
            this.lblPrecCompraValorOferta.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPrecCompraValorOferta.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrecCompraValorOferta.ForeColor = System.Drawing.Color.Red;
            this.lblPrecCompraValorOferta.Location = new System.Drawing.Point(260, 74);
            this.lblPrecCompraValorOferta.Name = "lblPrecCompraValorOferta";
            this.lblPrecCompraValorOferta.Size = new System.Drawing.Size(28, 29);
            this.lblPrecCompraValorOferta.TabIndex = 48;
            this.lblPrecCompraValorOferta.Text = "$...";
            // 
            // lblPrecCompra
            // 
            this.lblPrecCompra.AutoSize = true;
            this.lblPrecCompra.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPrecCompra.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrecCompra.Location = new System.Drawing.Point(11, 83);
            this.lblPrecCompra.Name = "lblPrecCompra";
            this.lblPrecCompra.Size = new System.Drawing.Size(89, 18);
            this.lblPrecCompra.TabIndex = 47;
            this.lblPrecCompra.Text = "Precio Compra:";
            // 
            // lblPrecCompraValor
            // 
            this.lblPrecCompraValor.AutoSize = true;
            this.lblPrecCompraValor.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPrecCompraValor.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrecCompraValor.ForeColor = System.Drawing.Color.Red;
            this.lblPrecCompraValor.Location = new System.Drawing.Point(106, 83);
            this.lblPrecCompraValor.Name = "lblPrecCompraValor";
            this.lblPrecCompraValor.Size = new System.Drawing.Size(19, 18);
            this.lblPrecCompraValor.TabIndex = 46;
            this.lblPrecCompraValor.Text = "$...";
            // 
            // btnCancelaCantidad
            // 
            this.btnCancelaCantidad.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancelaCantidad.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCancelaCantidad.Image = global::Briletia.Ventas.Cliente.JALTATOR.Properties.Resources.Delete1;
            this.btnCancelaCantidad.Location = new System.Drawing.Point(355, 151);
            this.btnCancelaCantidad.Name = "btnCancelaCantidad";
            this.btnCancelaCantidad.Size = new System.Drawing.Size(75, 30);
            this.btnCancelaCantidad.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCancelaCantidad.TabIndex = 45;
            this.btnCancelaCantidad.Click += new System.EventHandler(this.btnCancelaCantidad_Click);
            // 
            // btnAceptaCantidad
            // 
            this.btnAceptaCantidad.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAceptaCantidad.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnAceptaCantidad.Image = global::Briletia.Ventas.Cliente.JALTATOR.Properties.Resources.MarkAsPaid;
            this.btnAceptaCantidad.Location = new System.Drawing.Point(274, 151);
            this.btnAceptaCantidad.Name = "btnAceptaCantidad";
            this.btnAceptaCantidad.Size = new System.Drawing.Size(75, 30);
            this.btnAceptaCantidad.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAceptaCantidad.TabIndex = 44;
            this.btnAceptaCantidad.Click += new System.EventHandler(this.btnAceptaCantidad_Click);
            // 
            // btnConsultarDisponibilidad
            // 
            this.btnConsultarDisponibilidad.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnConsultarDisponibilidad.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnConsultarDisponibilidad.Image = global::Briletia.Ventas.Cliente.JALTATOR.Properties.Resources.questions_32;
            this.btnConsultarDisponibilidad.Location = new System.Drawing.Point(64, 110);
            this.btnConsultarDisponibilidad.Name = "btnConsultarDisponibilidad";
            this.btnConsultarDisponibilidad.Size = new System.Drawing.Size(40, 35);
            this.btnConsultarDisponibilidad.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnConsultarDisponibilidad.TabIndex = 44;
            this.btnConsultarDisponibilidad.Tooltip = "Consultar disponibilidad";
            this.btnConsultarDisponibilidad.Click += new System.EventHandler(this.btnConsultarDisponibilidad_Click);
            // 
            // lblEstiloNormal
            // 
            this.lblEstiloNormal.AutoSize = true;
            this.lblEstiloNormal.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblEstiloNormal.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEstiloNormal.ForeColor = System.Drawing.Color.Red;
            this.lblEstiloNormal.Location = new System.Drawing.Point(369, 57);
            this.lblEstiloNormal.Name = "lblEstiloNormal";
            this.lblEstiloNormal.TabIndex = 43;
            this.lblEstiloNormal.Text = "$ 123,55";
            this.lblEstiloNormal.Visible = false;
            // 
            // lblPrecListaValorOferta
            // 
            this.lblPrecListaValorOferta.AutoSize = true;
            this.lblPrecListaValorOferta.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPrecListaValorOferta.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrecListaValorOferta.ForeColor = System.Drawing.Color.Red;
            this.lblPrecListaValorOferta.Location = new System.Drawing.Point(260, 46);
            this.lblPrecListaValorOferta.Name = "lblPrecListaValorOferta";
            this.lblPrecListaValorOferta.Size = new System.Drawing.Size(28, 29);
            this.lblPrecListaValorOferta.TabIndex = 42;
            this.lblPrecListaValorOferta.Text = "$...";
            // 
            // lblPrecLista
            // 
            this.lblPrecLista.AutoSize = true;
            this.lblPrecLista.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPrecLista.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrecLista.Location = new System.Drawing.Point(11, 55);
            this.lblPrecLista.Name = "lblPrecLista";
            this.lblPrecLista.Size = new System.Drawing.Size(70, 18);
            this.lblPrecLista.TabIndex = 41;
            this.lblPrecLista.Text = "Precio Lista:";
            // 
            // lblPrecListaValor
            // 
            this.lblPrecListaValor.AutoSize = true;
            this.lblPrecListaValor.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPrecListaValor.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrecListaValor.ForeColor = System.Drawing.Color.Red;
            this.lblPrecListaValor.Location = new System.Drawing.Point(106, 55);
            this.lblPrecListaValor.Name = "lblPrecListaValor";
            this.lblPrecListaValor.Size = new System.Drawing.Size(19, 18);
            this.lblPrecListaValor.TabIndex = 40;
            this.lblPrecListaValor.Text = "$...";
            // 
            // lblCliente
            // 
            this.lblCliente.AutoSize = true;
            this.lblCliente.Location = new System.Drawing.Point(16, 15);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Size = new System.Drawing.Size(42, 13);
            this.lblCliente.TabIndex = 32;
            this.lblCliente.Text = "Cliente:";
            // 
            // ucCarritoAgregar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.panel1);
            this.Name = "ucCarritoAgregar";
            this.Size = new System.Drawing.Size(437, 201);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numCantidad)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblCliente;
        private DevComponents.DotNetBar.LabelX lblEstiloNormal;
        private DevComponents.DotNetBar.LabelX lblPrecListaValorOferta;
        private DevComponents.DotNetBar.LabelX lblPrecLista;
        private DevComponents.DotNetBar.LabelX lblPrecListaValor;
        private DevComponents.DotNetBar.LabelX lblEstiloTachado;
        private DevComponents.DotNetBar.LabelX lblPrecCompraValorOferta;
        private DevComponents.DotNetBar.LabelX lblPrecCompra;
        private DevComponents.DotNetBar.LabelX lblPrecCompraValor;
        private DevComponents.DotNetBar.ButtonX btnCancelaCantidad;
        private DevComponents.DotNetBar.ButtonX btnAceptaCantidad;
        private DevComponents.DotNetBar.ButtonX btnConsultarDisponibilidad;
        private DevComponents.DotNetBar.LabelX lblCantidadCANT;
        private System.Windows.Forms.NumericUpDown numCantidad;
        private ucClientes ucClientes1;
        private System.Windows.Forms.Label lblOfertaMinima;
        private System.Windows.Forms.Label lblOfertaMinimaLabel;
        private System.Windows.Forms.Label lblDisponibilidad;
        private System.Windows.Forms.Label lblOfertaDto;
    }
}
