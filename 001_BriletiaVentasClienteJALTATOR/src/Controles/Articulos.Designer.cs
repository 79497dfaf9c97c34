using System.ComponentModel;
using System.Windows.Forms;

namespace Briletia.Ventas.Cliente.JALTATOR.Controles
{
    partial class Articulos
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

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
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            this.pnlBusqueda = new Panel();
            this.lblBuscar = new Label();
            this.txtBuscar = new TextBox();
            this.btnBuscar = new Button();
            this.lblRubro = new Label();
            this.cboRubro = new ComboBox();
            this.lblFabricante = new Label();
            this.cboFabricante = new ComboBox();
            this.lblVehiculo = new Label();
            this.cboVehiculo = new ComboBox();
            this.dgvArticulos = new DataGridView();
            this.colCodigo = new DataGridViewTextBoxColumn();
            this.colDescripcion = new DataGridViewTextBoxColumn();
            this.colMarca = new DataGridViewTextBoxColumn();
            this.colEmpresa = new DataGridViewTextBoxColumn();
            this.colUxB = new DataGridViewTextBoxColumn();
            this.colPrecioLista = new DataGridViewTextBoxColumn();
            this.colPrecioCompra = new DataGridViewTextBoxColumn();
            this.colPrecioVenta = new DataGridViewTextBoxColumn();
            this.colDescuentoOferta = new DataGridViewTextBoxColumn();
            this.colCantidadMinima = new DataGridViewTextBoxColumn();
            this.ucCarritoAgregar1 = new Briletia.Ventas.Cliente.JALTATOR.UserControls.ucCarritoAgregar();
            this.pnlAcciones = new Panel();
            this.btnPedir = new Button();
            this.btnImagen = new Button();
            this.btnDetalle = new Button();
            this.lblResultado = new Label();
            this.pnlBusqueda.SuspendLayout();
            ((ISupportInitialize)(this.dgvArticulos)).BeginInit();
            this.pnlAcciones.SuspendLayout();
            this.SuspendLayout();
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.Format = "N2";
            // 
            // pnlBusqueda
            // 
            this.pnlBusqueda.Controls.Add(this.lblBuscar);
            this.pnlBusqueda.Controls.Add(this.txtBuscar);
            this.pnlBusqueda.Controls.Add(this.btnBuscar);
            this.pnlBusqueda.Controls.Add(this.lblRubro);
            this.pnlBusqueda.Controls.Add(this.cboRubro);
            this.pnlBusqueda.Controls.Add(this.lblFabricante);
            this.pnlBusqueda.Controls.Add(this.cboFabricante);
            this.pnlBusqueda.Controls.Add(this.lblVehiculo);
            this.pnlBusqueda.Controls.Add(this.cboVehiculo);
            this.pnlBusqueda.BackColor = System.Drawing.Color.FromArgb(0, 59, 114);
            this.pnlBusqueda.Dock = DockStyle.Top;
            this.pnlBusqueda.Location = new System.Drawing.Point(0, 0);
            this.pnlBusqueda.Name = "pnlBusqueda";
            this.pnlBusqueda.Size = new System.Drawing.Size(900, 68);
            this.pnlBusqueda.TabIndex = 0;
            // 
            // lblBuscar
            // 
            this.lblBuscar.AutoSize = true;
            this.lblBuscar.ForeColor = System.Drawing.Color.White;
            this.lblBuscar.Location = new System.Drawing.Point(10, 12);
            this.lblBuscar.Name = "lblBuscar";
            this.lblBuscar.TabIndex = 0;
            this.lblBuscar.Text = "Buscar";
            // 
            // txtBuscar
            // 
            this.txtBuscar.Location = new System.Drawing.Point(75, 9);
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.Size = new System.Drawing.Size(420, 20);
            this.txtBuscar.TabIndex = 1;
            this.txtBuscar.KeyDown += new KeyEventHandler(this.txtBuscar_KeyDown);
            // 
            // btnBuscar
            // 
            this.btnBuscar.BackColor = System.Drawing.Color.Gainsboro;
            this.btnBuscar.FlatAppearance.BorderSize = 0;
            this.btnBuscar.FlatStyle = FlatStyle.Flat;
            this.btnBuscar.Location = new System.Drawing.Point(505, 7);
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Size = new System.Drawing.Size(85, 25);
            this.btnBuscar.TabIndex = 2;
            this.btnBuscar.Text = "Buscar";
            this.btnBuscar.UseVisualStyleBackColor = false;
            this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
            // 
            // lblRubro
            // 
            this.lblRubro.AutoSize = true;
            this.lblRubro.ForeColor = System.Drawing.Color.White;
            this.lblRubro.Location = new System.Drawing.Point(10, 41);
            this.lblRubro.Name = "lblRubro";
            this.lblRubro.TabIndex = 3;
            this.lblRubro.Text = "Rubro";
            // 
            // cboRubro
            // 
            this.cboRubro.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboRubro.FormattingEnabled = true;
            this.cboRubro.Location = new System.Drawing.Point(75, 38);
            this.cboRubro.Name = "cboRubro";
            this.cboRubro.Size = new System.Drawing.Size(180, 21);
            this.cboRubro.TabIndex = 4;
            // 
            // lblFabricante
            // 
            this.lblFabricante.AutoSize = true;
            this.lblFabricante.ForeColor = System.Drawing.Color.White;
            this.lblFabricante.Location = new System.Drawing.Point(265, 41);
            this.lblFabricante.Name = "lblFabricante";
            this.lblFabricante.TabIndex = 5;
            this.lblFabricante.Text = "Fabricante";
            // 
            // cboFabricante
            // 
            this.cboFabricante.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboFabricante.FormattingEnabled = true;
            this.cboFabricante.Location = new System.Drawing.Point(330, 38);
            this.cboFabricante.Name = "cboFabricante";
            this.cboFabricante.Size = new System.Drawing.Size(180, 21);
            this.cboFabricante.TabIndex = 6;
            // 
            // lblVehiculo
            // 
            this.lblVehiculo.AutoSize = true;
            this.lblVehiculo.ForeColor = System.Drawing.Color.White;
            this.lblVehiculo.Location = new System.Drawing.Point(520, 41);
            this.lblVehiculo.Name = "lblVehiculo";
            this.lblVehiculo.TabIndex = 7;
            this.lblVehiculo.Text = "Vehículo";
            // 
            // cboVehiculo
            // 
            this.cboVehiculo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboVehiculo.FormattingEnabled = true;
            this.cboVehiculo.Location = new System.Drawing.Point(585, 38);
            this.cboVehiculo.Name = "cboVehiculo";
            this.cboVehiculo.Size = new System.Drawing.Size(180, 21);
            this.cboVehiculo.TabIndex = 8;
            // 
            // dgvArticulos
            // 
            this.dgvArticulos.AllowUserToAddRows = false;
            this.dgvArticulos.AllowUserToDeleteRows = false;
            this.dgvArticulos.BackgroundColor = System.Drawing.Color.White;
            this.dgvArticulos.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvArticulos.Columns.AddRange(new DataGridViewColumn[] {
            this.colCodigo,
            this.colDescripcion,
            this.colMarca,
            this.colEmpresa,
            this.colUxB,
            this.colPrecioLista,
            this.colPrecioCompra,
            this.colPrecioVenta,
            this.colDescuentoOferta,
            this.colCantidadMinima});
            this.dgvArticulos.Dock = DockStyle.Fill;
            this.dgvArticulos.Location = new System.Drawing.Point(0, 68);
            this.dgvArticulos.MultiSelect = false;
            this.dgvArticulos.Name = "dgvArticulos";
            this.dgvArticulos.ReadOnly = true;
            this.dgvArticulos.RowHeadersVisible = false;
            this.dgvArticulos.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvArticulos.Size = new System.Drawing.Size(900, 261);
            this.dgvArticulos.TabIndex = 1;
            this.dgvArticulos.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvArticulos_CellDoubleClick);
            this.dgvArticulos.SelectionChanged += new System.EventHandler(this.dgvArticulos_SelectionChanged);
            // 
            // colCodigo
            // 
            this.colCodigo.DataPropertyName = "Codigo";
            this.colCodigo.HeaderText = "Código";
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.ReadOnly = true;
            this.colCodigo.Width = 90;
            // 
            // colDescripcion
            // 
            this.colDescripcion.DataPropertyName = "Descripcion";
            this.colDescripcion.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colDescripcion.HeaderText = "Descripción";
            this.colDescripcion.Name = "colDescripcion";
            this.colDescripcion.ReadOnly = true;
            // 
            // colMarca
            // 
            this.colMarca.DataPropertyName = "MarcaDescripcion";
            this.colMarca.HeaderText = "Marca";
            this.colMarca.Name = "colMarca";
            this.colMarca.ReadOnly = true;
            this.colMarca.Width = 110;
            // 
            // colEmpresa
            // 
            this.colEmpresa.DataPropertyName = "EmpresaDescripcion";
            this.colEmpresa.HeaderText = "Empresa";
            this.colEmpresa.Name = "colEmpresa";
            this.colEmpresa.ReadOnly = true;
            this.colEmpresa.Width = 110;
            // 
            // colUxB
            // 
            this.colUxB.DataPropertyName = "UnidadXBulto";
            this.colUxB.HeaderText = "UxB";
            this.colUxB.Name = "colUxB";
            this.colUxB.ReadOnly = true;
            this.colUxB.Width = 50;
            // 
            // colPrecioLista
            // 
            this.colPrecioLista.DefaultCellStyle = dataGridViewCellStyle1;
            this.colPrecioLista.DataPropertyName = "PrecioMinorista";
            this.colPrecioLista.HeaderText = "Precio Lista";
            this.colPrecioLista.Name = "colPrecioLista";
            this.colPrecioLista.ReadOnly = true;
            this.colPrecioLista.Width = 90;
            // 
            // colPrecioCompra
            // 
            this.colPrecioCompra.DefaultCellStyle = dataGridViewCellStyle1;
            this.colPrecioCompra.DataPropertyName = "PrecioConDescuento";
            this.colPrecioCompra.HeaderText = "Precio Compra";
            this.colPrecioCompra.Name = "colPrecioCompra";
            this.colPrecioCompra.ReadOnly = true;
            this.colPrecioCompra.Width = 90;
            // 
            // colPrecioVenta
            // 
            this.colPrecioVenta.DefaultCellStyle = dataGridViewCellStyle1;
            this.colPrecioVenta.DataPropertyName = "PrecioVentaConIVA";
            this.colPrecioVenta.HeaderText = "Precio Venta c/IVA";
            this.colPrecioVenta.Name = "colPrecioVenta";
            this.colPrecioVenta.ReadOnly = true;
            this.colPrecioVenta.Width = 110;
            // 
            // colDescuentoOferta
            // 
            this.colDescuentoOferta.DefaultCellStyle = dataGridViewCellStyle1;
            this.colDescuentoOferta.DataPropertyName = "DescuentoOferta";
            this.colDescuentoOferta.HeaderText = "% Oferta";
            this.colDescuentoOferta.Name = "colDescuentoOferta";
            this.colDescuentoOferta.ReadOnly = true;
            this.colDescuentoOferta.Width = 70;
            // 
            // colCantidadMinima
            // 
            this.colCantidadMinima.DataPropertyName = "CantidadMinima";
            this.colCantidadMinima.HeaderText = "Compra Mín.";
            this.colCantidadMinima.Name = "colCantidadMinima";
            this.colCantidadMinima.ReadOnly = true;
            this.colCantidadMinima.Width = 80;
            // 
            // ucCarritoAgregar1
            // 
            this.ucCarritoAgregar1.Dock = DockStyle.Bottom;
            this.ucCarritoAgregar1.Location = new System.Drawing.Point(0, 329);
            this.ucCarritoAgregar1.Name = "ucCarritoAgregar1";
            this.ucCarritoAgregar1.Size = new System.Drawing.Size(900, 201);
            this.ucCarritoAgregar1.TabIndex = 2;
            this.ucCarritoAgregar1.Visible = false;
            this.ucCarritoAgregar1.btnAceptaClick += new Briletia.Ventas.Cliente.JALTATOR.UserControls.ucCarritoAgregar.EventHandlerAcepta(this.ucCarritoAgregar1_btnAceptaClick);
            // 
            // pnlAcciones
            // 
            this.pnlAcciones.Controls.Add(this.btnPedir);
            this.pnlAcciones.Controls.Add(this.btnImagen);
            this.pnlAcciones.Controls.Add(this.btnDetalle);
            this.pnlAcciones.Controls.Add(this.lblResultado);
            this.pnlAcciones.Dock = DockStyle.Bottom;
            this.pnlAcciones.Location = new System.Drawing.Point(0, 530);
            this.pnlAcciones.Name = "pnlAcciones";
            this.pnlAcciones.Size = new System.Drawing.Size(900, 35);
            this.pnlAcciones.TabIndex = 3;
            // 
            // btnPedir
            // 
            this.btnPedir.BackColor = System.Drawing.Color.Gainsboro;
            this.btnPedir.FlatAppearance.BorderSize = 0;
            this.btnPedir.FlatStyle = FlatStyle.Flat;
            this.btnPedir.Location = new System.Drawing.Point(5, 5);
            this.btnPedir.Name = "btnPedir";
            this.btnPedir.Size = new System.Drawing.Size(85, 25);
            this.btnPedir.TabIndex = 0;
            this.btnPedir.Text = "Pedir";
            this.btnPedir.UseVisualStyleBackColor = false;
            this.btnPedir.Click += new System.EventHandler(this.btnPedir_Click);
            // 
            // btnImagen
            // 
            this.btnImagen.BackColor = System.Drawing.Color.Gainsboro;
            this.btnImagen.FlatAppearance.BorderSize = 0;
            this.btnImagen.FlatStyle = FlatStyle.Flat;
            this.btnImagen.Location = new System.Drawing.Point(95, 5);
            this.btnImagen.Name = "btnImagen";
            this.btnImagen.Size = new System.Drawing.Size(85, 25);
            this.btnImagen.TabIndex = 1;
            this.btnImagen.Text = "Imagen";
            this.btnImagen.UseVisualStyleBackColor = false;
            this.btnImagen.Click += new System.EventHandler(this.btnImagen_Click);
            // 
            // btnDetalle
            // 
            this.btnDetalle.BackColor = System.Drawing.Color.Gainsboro;
            this.btnDetalle.FlatAppearance.BorderSize = 0;
            this.btnDetalle.FlatStyle = FlatStyle.Flat;
            this.btnDetalle.Location = new System.Drawing.Point(185, 5);
            this.btnDetalle.Name = "btnDetalle";
            this.btnDetalle.Size = new System.Drawing.Size(85, 25);
            this.btnDetalle.TabIndex = 2;
            this.btnDetalle.Text = "Detalle";
            this.btnDetalle.UseVisualStyleBackColor = false;
            this.btnDetalle.Click += new System.EventHandler(this.btnDetalle_Click);
            // 
            // lblResultado
            // 
            this.lblResultado.AutoSize = true;
            this.lblResultado.Location = new System.Drawing.Point(285, 11);
            this.lblResultado.Name = "lblResultado";
            this.lblResultado.TabIndex = 3;
            // 
            // Articulos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.Controls.Add(this.dgvArticulos);
            this.Controls.Add(this.ucCarritoAgregar1);
            this.Controls.Add(this.pnlAcciones);
            this.Controls.Add(this.pnlBusqueda);
            this.Name = "Articulos";
            this.Size = new System.Drawing.Size(900, 565);
            this.Load += new System.EventHandler(this.Articulos_Load);
            this.pnlBusqueda.ResumeLayout(false);
            this.pnlBusqueda.PerformLayout();
            ((ISupportInitialize)(this.dgvArticulos)).EndInit();
            this.pnlAcciones.ResumeLayout(false);
            this.pnlAcciones.PerformLayout();
            this.ResumeLayout(false);
        }

        private Panel pnlBusqueda;
        private Label lblBuscar;
        private TextBox txtBuscar;
        private Button btnBuscar;
        private Label lblRubro;
        private ComboBox cboRubro;
        private Label lblFabricante;
        private ComboBox cboFabricante;
        private Label lblVehiculo;
        private ComboBox cboVehiculo;
        private DataGridView dgvArticulos;
        private DataGridViewTextBoxColumn colCodigo;
        private DataGridViewTextBoxColumn colDescripcion;
        private DataGridViewTextBoxColumn colMarca;
        private DataGridViewTextBoxColumn colEmpresa;
        private DataGridViewTextBoxColumn colUxB;
        private DataGridViewTextBoxColumn colPrecioLista;
        private DataGridViewTextBoxColumn colPrecioCompra;
        private DataGridViewTextBoxColumn colPrecioVenta;
        private DataGridViewTextBoxColumn colDescuentoOferta;
        private DataGridViewTextBoxColumn colCantidadMinima;
        private Briletia.Ventas.Cliente.JALTATOR.UserControls.ucCarritoAgregar ucCarritoAgregar1;
        private Panel pnlAcciones;
        private Button btnPedir;
        private Button btnImagen;
        private Button btnDetalle;
        private Label lblResultado;
        #endregion
    }
}
