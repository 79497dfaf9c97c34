namespace Briletia.Ventas.Cliente.JALTATOR.MetroWF
{
    partial class ucToolBar
    {
        /// <summary> 
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de componentes

        /// <summary> 
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucToolBar));
            this.pnlTitulo = new System.Windows.Forms.Panel();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.picMas = new System.Windows.Forms.PictureBox();
            this.picNovedades = new System.Windows.Forms.PictureBox();
            this.picCuentaCorriente = new System.Windows.Forms.PictureBox();
            this.picOfertas = new System.Windows.Forms.PictureBox();
            this.picOrdenesPago = new System.Windows.Forms.PictureBox();
            this.picActualizarCatalogo = new System.Windows.Forms.PictureBox();
            this.picMiCuenta = new System.Windows.Forms.PictureBox();
            this.picCarrito = new System.Windows.Forms.PictureBox();
            this.picPedidos = new System.Windows.Forms.PictureBox();
            this.picCatalogo = new System.Windows.Forms.PictureBox();
            this.picInicio = new System.Windows.Forms.PictureBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuDescarga = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuContacto = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRendiciones = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlTitulo.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picNovedades)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCuentaCorriente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOfertas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOrdenesPago)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picActualizarCatalogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMiCuenta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCarrito)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPedidos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCatalogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picInicio)).BeginInit();
            this.contextMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlTitulo.BackColor = System.Drawing.Color.Transparent;
            this.pnlTitulo.Controls.Add(this.lblTitulo);
            this.pnlTitulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlTitulo.Location = new System.Drawing.Point(0, 0);
            this.pnlTitulo.Margin = new System.Windows.Forms.Padding(0);
            this.pnlTitulo.Name = "pnlTitulo";
            this.pnlTitulo.Size = new System.Drawing.Size(243, 41);
            this.pnlTitulo.TabIndex = 5;
            // 
            // lblTitulo
            // 
            this.lblTitulo.AutoSize = true;
            this.lblTitulo.BackColor = System.Drawing.Color.Transparent;
            this.lblTitulo.Font = new System.Drawing.Font("Arial", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Location = new System.Drawing.Point(0, 5);
            this.lblTitulo.Margin = new System.Windows.Forms.Padding(0);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(80, 19);
            this.lblTitulo.TabIndex = 0;
            this.lblTitulo.Text = "[TITULO]";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel1.Controls.Add(this.picMas);
            this.flowLayoutPanel1.Controls.Add(this.picNovedades);
            this.flowLayoutPanel1.Controls.Add(this.picCuentaCorriente);
            this.flowLayoutPanel1.Controls.Add(this.picOfertas);
            this.flowLayoutPanel1.Controls.Add(this.picOrdenesPago);
            this.flowLayoutPanel1.Controls.Add(this.picActualizarCatalogo);
            this.flowLayoutPanel1.Controls.Add(this.picMiCuenta);
            this.flowLayoutPanel1.Controls.Add(this.picCarrito);
            this.flowLayoutPanel1.Controls.Add(this.picPedidos);
            this.flowLayoutPanel1.Controls.Add(this.picCatalogo);
            this.flowLayoutPanel1.Controls.Add(this.picInicio);
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(167, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(646, 41);
            this.flowLayoutPanel1.TabIndex = 7;
            // 
            // picMas
            // 
            this.picMas.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(177)))), ((int)(((byte)(237)))));
            this.picMas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picMas.Image = global::Briletia.Ventas.Cliente.JALTATOR.Properties.Resources.Mas;
            this.picMas.Location = new System.Drawing.Point(607, 3);
            this.picMas.Name = "picMas";
            this.picMas.Padding = new System.Windows.Forms.Padding(2);
            this.picMas.Size = new System.Drawing.Size(36, 36);
            this.picMas.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picMas.TabIndex = 10;
            this.picMas.TabStop = false;
            this.toolTip1.SetToolTip(this.picMas, "Más");
            this.picMas.Click += new System.EventHandler(this.picMas_Click);
            // 
            // picNovedades
            // 
            this.picNovedades.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(186)))), ((int)(((byte)(190)))));
            this.picNovedades.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picNovedades.Image = global::Briletia.Ventas.Cliente.JALTATOR.Properties.Resources.icoIncorporaciones;
            this.picNovedades.Location = new System.Drawing.Point(533, 3);
            this.picNovedades.Name = "picNovedades";
            this.picNovedades.Padding = new System.Windows.Forms.Padding(2);
            this.picNovedades.Size = new System.Drawing.Size(68, 68);
            this.picNovedades.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picNovedades.TabIndex = 7;
            this.picNovedades.TabStop = false;
            this.toolTip1.SetToolTip(this.picNovedades, "Nuevas Incorporaciones");
            this.picNovedades.Click += new System.EventHandler(this.picLanzamientos_Click);
            // 
            // picCuentaCorriente
            // 
            this.picCuentaCorriente.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(86)))), ((int)(((byte)(0)))), ((int)(((byte)(190)))));
            this.picCuentaCorriente.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picCuentaCorriente.Image = global::Briletia.Ventas.Cliente.JALTATOR.Properties.Resources.icoCuentaCorriente;
            this.picCuentaCorriente.Location = new System.Drawing.Point(459, 3);
            this.picCuentaCorriente.Name = "picCuentaCorriente";
            this.picCuentaCorriente.Padding = new System.Windows.Forms.Padding(2);
            this.picCuentaCorriente.Size = new System.Drawing.Size(68, 68);
            this.picCuentaCorriente.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picCuentaCorriente.TabIndex = 8;
            this.picCuentaCorriente.TabStop = false;
            this.toolTip1.SetToolTip(this.picCuentaCorriente, "Cuenta corriente");
            this.picCuentaCorriente.Click += new System.EventHandler(this.picCuentaCorriente_Click);
            // 
            // picOfertas
            // 
            this.picOfertas.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(190)))), ((int)(((byte)(0)))));
            this.picOfertas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picOfertas.Image = global::Briletia.Ventas.Cliente.JALTATOR.Properties.Resources.icoOfertas;
            this.picOfertas.Location = new System.Drawing.Point(385, 3);
            this.picOfertas.Name = "picOfertas";
            this.picOfertas.Padding = new System.Windows.Forms.Padding(2);
            this.picOfertas.Size = new System.Drawing.Size(68, 68);
            this.picOfertas.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picOfertas.TabIndex = 6;
            this.picOfertas.TabStop = false;
            this.toolTip1.SetToolTip(this.picOfertas, "Ofertas y Lanzamientos");
            this.picOfertas.Click += new System.EventHandler(this.picOfertas_Click);
            // 
            // picOrdenesPago
            // 
            this.picOrdenesPago.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(83)))), ((int)(((byte)(34)))));
            this.picOrdenesPago.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picOrdenesPago.Image = global::Briletia.Ventas.Cliente.JALTATOR.Properties.Resources.icoOrdenesDePago;
            this.picOrdenesPago.Location = new System.Drawing.Point(311, 3);
            this.picOrdenesPago.Name = "picOrdenesPago";
            this.picOrdenesPago.Padding = new System.Windows.Forms.Padding(2);
            this.picOrdenesPago.Size = new System.Drawing.Size(68, 68);
            this.picOrdenesPago.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picOrdenesPago.TabIndex = 5;
            this.picOrdenesPago.TabStop = false;
            this.toolTip1.SetToolTip(this.picOrdenesPago, "Órdenes de Pago");
            this.picOrdenesPago.Click += new System.EventHandler(this.picOrdenesPago_Click);
            // 
            // picActualizarCatalogo
            // 
            this.picActualizarCatalogo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(0)))), ((int)(((byte)(159)))));
            this.picActualizarCatalogo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picActualizarCatalogo.Image = global::Briletia.Ventas.Cliente.JALTATOR.Properties.Resources.icoActualiza;
            this.picActualizarCatalogo.Location = new System.Drawing.Point(237, 3);
            this.picActualizarCatalogo.Name = "picActualizarCatalogo";
            this.picActualizarCatalogo.Padding = new System.Windows.Forms.Padding(2);
            this.picActualizarCatalogo.Size = new System.Drawing.Size(68, 68);
            this.picActualizarCatalogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picActualizarCatalogo.TabIndex = 4;
            this.picActualizarCatalogo.TabStop = false;
            this.toolTip1.SetToolTip(this.picActualizarCatalogo, "Actualización del catálogo");
            this.picActualizarCatalogo.Click += new System.EventHandler(this.picActualizarCatalogo_Click);
            // 
            // picMiCuenta
            // 
            this.picMiCuenta.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(87)))), ((int)(((byte)(126)))));
            this.picMiCuenta.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picMiCuenta.Image = global::Briletia.Ventas.Cliente.JALTATOR.Properties.Resources.icoMiCuenta;
            this.picMiCuenta.Location = new System.Drawing.Point(163, 3);
            this.picMiCuenta.Name = "picMiCuenta";
            this.picMiCuenta.Padding = new System.Windows.Forms.Padding(2);
            this.picMiCuenta.Size = new System.Drawing.Size(68, 68);
            this.picMiCuenta.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picMiCuenta.TabIndex = 3;
            this.picMiCuenta.TabStop = false;
            this.toolTip1.SetToolTip(this.picMiCuenta, "Mi cuenta");
            this.picMiCuenta.Click += new System.EventHandler(this.picMiCuenta_Click);
            // 
            // picCarrito
            // 
            this.picCarrito.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(201)))), ((int)(((byte)(34)))));
            this.picCarrito.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picCarrito.Image = global::Briletia.Ventas.Cliente.JALTATOR.Properties.Resources.icoCarrito;
            this.picCarrito.Location = new System.Drawing.Point(89, 3);
            this.picCarrito.Name = "picCarrito";
            this.picCarrito.Padding = new System.Windows.Forms.Padding(2);
            this.picCarrito.Size = new System.Drawing.Size(68, 68);
            this.picCarrito.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picCarrito.TabIndex = 2;
            this.picCarrito.TabStop = false;
            this.toolTip1.SetToolTip(this.picCarrito, "Carrito de compras");
            this.picCarrito.Click += new System.EventHandler(this.picCarrito_Click);
            // 
            // picPedidos
            // 
            this.picPedidos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(135)))), ((int)(((byte)(1)))));
            this.picPedidos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picPedidos.Image = global::Briletia.Ventas.Cliente.JALTATOR.Properties.Resources.icoPedidos;
            this.picPedidos.Location = new System.Drawing.Point(15, 3);
            this.picPedidos.Name = "picPedidos";
            this.picPedidos.Padding = new System.Windows.Forms.Padding(2);
            this.picPedidos.Size = new System.Drawing.Size(68, 68);
            this.picPedidos.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picPedidos.TabIndex = 1;
            this.picPedidos.TabStop = false;
            this.toolTip1.SetToolTip(this.picPedidos, "Pedidos");
            this.picPedidos.Click += new System.EventHandler(this.picPedidos_Click);
            // 
            // picCatalogo
            // 
            this.picCatalogo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(134)))), ((int)(((byte)(130)))), ((int)(((byte)(255)))));
            this.picCatalogo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picCatalogo.Image = ((System.Drawing.Image)(resources.GetObject("picCatalogo.Image")));
            this.picCatalogo.Location = new System.Drawing.Point(575, 77);
            this.picCatalogo.Name = "picCatalogo";
            this.picCatalogo.Padding = new System.Windows.Forms.Padding(2);
            this.picCatalogo.Size = new System.Drawing.Size(68, 68);
            this.picCatalogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picCatalogo.TabIndex = 0;
            this.picCatalogo.TabStop = false;
            this.toolTip1.SetToolTip(this.picCatalogo, "Catálogo");
            this.picCatalogo.Click += new System.EventHandler(this.picCatalogo_Click);
            // 
            // picInicio
            // 
            this.picInicio.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.picInicio.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picInicio.Image = global::Briletia.Ventas.Cliente.JALTATOR.Properties.Resources.MenuPrincipCH;
            this.picInicio.Location = new System.Drawing.Point(533, 77);
            this.picInicio.Name = "picInicio";
            this.picInicio.Padding = new System.Windows.Forms.Padding(2);
            this.picInicio.Size = new System.Drawing.Size(36, 36);
            this.picInicio.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picInicio.TabIndex = 9;
            this.picInicio.TabStop = false;
            this.toolTip1.SetToolTip(this.picInicio, "Menú Principal");
            this.picInicio.Click += new System.EventHandler(this.picInicio_Click);
            // 
            // contextMenu
            // 
            this.contextMenu.ImageScalingSize = new System.Drawing.Size(45, 34);
            this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuDescarga,
            this.mnuContacto,
            this.mnuRendiciones});
            this.contextMenu.Name = "contextMenu";
            this.contextMenu.Size = new System.Drawing.Size(188, 76);
            // 
            // mnuDescarga
            // 
            this.mnuDescarga.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(54)))), ((int)(((byte)(0)))));
            this.mnuDescarga.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.mnuDescarga.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.mnuDescarga.ForeColor = System.Drawing.Color.White;
            this.mnuDescarga.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuDescarga.Name = "mnuDescarga";
            this.mnuDescarga.Size = new System.Drawing.Size(187, 22);
            this.mnuDescarga.Text = "Catálogos digitales";
            this.mnuDescarga.ToolTipText = "Catálogos digitales";
            this.mnuDescarga.Click += new System.EventHandler(this.catalogosDigitalesToolStripMenuItem_Click);
            // 
            // mnuContacto
            // 
            this.mnuContacto.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(210)))));
            this.mnuContacto.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mnuContacto.ForeColor = System.Drawing.Color.White;
            this.mnuContacto.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuContacto.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.mnuContacto.Name = "mnuContacto";
            this.mnuContacto.Size = new System.Drawing.Size(187, 22);
            this.mnuContacto.Text = "Contacto";
            this.mnuContacto.ToolTipText = "Contacto";
            this.mnuContacto.Click += new System.EventHandler(this.contactoToolStripMenuItem_Click);
            // 
            // mnuRendiciones
            // 
            this.mnuRendiciones.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(196)))), ((int)(((byte)(242)))));
            this.mnuRendiciones.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.mnuRendiciones.ForeColor = System.Drawing.Color.White;
            this.mnuRendiciones.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuRendiciones.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.mnuRendiciones.Name = "mnuRendiciones";
            this.mnuRendiciones.Size = new System.Drawing.Size(187, 22);
            this.mnuRendiciones.Text = "Rendiciones";
            this.mnuRendiciones.ToolTipText = "Rendiciones";
            this.mnuRendiciones.Click += new System.EventHandler(this.rendicionesToolStripMenuItem_Click);
            // 
            // ucToolBar
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.pnlTitulo);
            this.Name = "ucToolBar";
            this.Size = new System.Drawing.Size(813, 41);
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picNovedades)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCuentaCorriente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOfertas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOrdenesPago)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picActualizarCatalogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMiCuenta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCarrito)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPedidos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCatalogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picInicio)).EndInit();
            this.contextMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlTitulo;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.PictureBox picInicio;
        private System.Windows.Forms.PictureBox picCatalogo;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.PictureBox picPedidos;
        private System.Windows.Forms.PictureBox picCarrito;
        private System.Windows.Forms.PictureBox picMiCuenta;
        private System.Windows.Forms.PictureBox picActualizarCatalogo;
        private System.Windows.Forms.PictureBox picOrdenesPago;
        private System.Windows.Forms.PictureBox picOfertas;
        private System.Windows.Forms.PictureBox picNovedades;
        private System.Windows.Forms.PictureBox picCuentaCorriente;
        private System.Windows.Forms.PictureBox picMas;
        private System.Windows.Forms.ContextMenuStrip contextMenu;
        private System.Windows.Forms.ToolStripMenuItem mnuDescarga;
        private System.Windows.Forms.ToolStripMenuItem mnuContacto;
        private System.Windows.Forms.ToolStripMenuItem mnuRendiciones;
    }
}
