namespace Briletia.Ventas.Cliente.JALTATOR.Forms
{
    partial class ArticuloDetalle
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
            this.pnlCabecera = new System.Windows.Forms.Panel();
            this.lblRubrosVal = new System.Windows.Forms.Label();
            this.lblRubros = new System.Windows.Forms.Label();
            this.lblMarcaVal = new System.Windows.Forms.Label();
            this.lblMarca = new System.Windows.Forms.Label();
            this.lblDescripcion = new System.Windows.Forms.Label();
            this.grpEspecificaciones = new System.Windows.Forms.GroupBox();
            this.dgvEspecificaciones = new System.Windows.Forms.DataGridView();
            this.colClave = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grpVehiculos = new System.Windows.Forms.GroupBox();
            this.dgvVehiculos = new System.Windows.Forms.DataGridView();
            this.colVMarca = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVModelo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVMotor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVAnioDesde = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVAnioHasta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVObservaciones = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlCabecera.SuspendLayout();
            this.grpEspecificaciones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEspecificaciones)).BeginInit();
            this.grpVehiculos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVehiculos)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlCabecera
            // 
            this.pnlCabecera.Controls.Add(this.lblRubrosVal);
            this.pnlCabecera.Controls.Add(this.lblRubros);
            this.pnlCabecera.Controls.Add(this.lblMarcaVal);
            this.pnlCabecera.Controls.Add(this.lblMarca);
            this.pnlCabecera.Controls.Add(this.lblDescripcion);
            this.pnlCabecera.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCabecera.Location = new System.Drawing.Point(0, 0);
            this.pnlCabecera.Name = "pnlCabecera";
            this.pnlCabecera.Size = new System.Drawing.Size(464, 70);
            this.pnlCabecera.TabIndex = 0;
            // 
            // lblRubrosVal
            // 
            this.lblRubrosVal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRubrosVal.AutoEllipsis = true;
            this.lblRubrosVal.Location = new System.Drawing.Point(60, 48);
            this.lblRubrosVal.Name = "lblRubrosVal";
            this.lblRubrosVal.Size = new System.Drawing.Size(396, 15);
            this.lblRubrosVal.TabIndex = 4;
            // 
            // lblRubros
            // 
            this.lblRubros.AutoSize = true;
            this.lblRubros.Location = new System.Drawing.Point(6, 48);
            this.lblRubros.Name = "lblRubros";
            this.lblRubros.Size = new System.Drawing.Size(44, 13);
            this.lblRubros.TabIndex = 3;
            this.lblRubros.Text = "Rubros:";
            // 
            // lblMarcaVal
            // 
            this.lblMarcaVal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMarcaVal.AutoEllipsis = true;
            this.lblMarcaVal.Location = new System.Drawing.Point(60, 29);
            this.lblMarcaVal.Name = "lblMarcaVal";
            this.lblMarcaVal.Size = new System.Drawing.Size(396, 15);
            this.lblMarcaVal.TabIndex = 2;
            // 
            // lblMarca
            // 
            this.lblMarca.AutoSize = true;
            this.lblMarca.Location = new System.Drawing.Point(6, 29);
            this.lblMarca.Name = "lblMarca";
            this.lblMarca.Size = new System.Drawing.Size(40, 13);
            this.lblMarca.TabIndex = 1;
            this.lblMarca.Text = "Marca:";
            // 
            // lblDescripcion
            // 
            this.lblDescripcion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDescripcion.AutoEllipsis = true;
            this.lblDescripcion.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescripcion.Location = new System.Drawing.Point(6, 6);
            this.lblDescripcion.Name = "lblDescripcion";
            this.lblDescripcion.Size = new System.Drawing.Size(450, 18);
            this.lblDescripcion.TabIndex = 0;
            this.lblDescripcion.Text = ". . . . . ";
            // 
            // grpEspecificaciones
            // 
            this.grpEspecificaciones.Controls.Add(this.dgvEspecificaciones);
            this.grpEspecificaciones.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpEspecificaciones.Location = new System.Drawing.Point(0, 70);
            this.grpEspecificaciones.Name = "grpEspecificaciones";
            this.grpEspecificaciones.Size = new System.Drawing.Size(464, 140);
            this.grpEspecificaciones.TabIndex = 1;
            this.grpEspecificaciones.TabStop = false;
            this.grpEspecificaciones.Text = "Especificaciones";
            // 
            // dgvEspecificaciones
            // 
            this.dgvEspecificaciones.AllowUserToAddRows = false;
            this.dgvEspecificaciones.AllowUserToDeleteRows = false;
            this.dgvEspecificaciones.AllowUserToResizeRows = false;
            this.dgvEspecificaciones.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvEspecificaciones.BackgroundColor = System.Drawing.Color.White;
            this.dgvEspecificaciones.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvEspecificaciones.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colClave,
            this.colValor});
            this.dgvEspecificaciones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvEspecificaciones.Location = new System.Drawing.Point(3, 16);
            this.dgvEspecificaciones.MultiSelect = false;
            this.dgvEspecificaciones.Name = "dgvEspecificaciones";
            this.dgvEspecificaciones.ReadOnly = true;
            this.dgvEspecificaciones.RowHeadersVisible = false;
            this.dgvEspecificaciones.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvEspecificaciones.Size = new System.Drawing.Size(458, 121);
            this.dgvEspecificaciones.TabIndex = 0;
            // 
            // colClave
            // 
            this.colClave.DataPropertyName = "Clave";
            this.colClave.FillWeight = 40F;
            this.colClave.HeaderText = "Característica";
            this.colClave.Name = "colClave";
            this.colClave.ReadOnly = true;
            // 
            // colValor
            // 
            this.colValor.DataPropertyName = "Valor";
            this.colValor.FillWeight = 60F;
            this.colValor.HeaderText = "Valor";
            this.colValor.Name = "colValor";
            this.colValor.ReadOnly = true;
            // 
            // grpVehiculos
            // 
            this.grpVehiculos.Controls.Add(this.dgvVehiculos);
            this.grpVehiculos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpVehiculos.Location = new System.Drawing.Point(0, 210);
            this.grpVehiculos.Name = "grpVehiculos";
            this.grpVehiculos.Size = new System.Drawing.Size(464, 151);
            this.grpVehiculos.TabIndex = 2;
            this.grpVehiculos.TabStop = false;
            this.grpVehiculos.Text = "Aplicaciones";
            // 
            // dgvVehiculos
            // 
            this.dgvVehiculos.AllowUserToAddRows = false;
            this.dgvVehiculos.AllowUserToDeleteRows = false;
            this.dgvVehiculos.AllowUserToResizeRows = false;
            this.dgvVehiculos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvVehiculos.BackgroundColor = System.Drawing.Color.White;
            this.dgvVehiculos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvVehiculos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colVMarca,
            this.colVModelo,
            this.colVMotor,
            this.colVAnioDesde,
            this.colVAnioHasta,
            this.colVObservaciones});
            this.dgvVehiculos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvVehiculos.Location = new System.Drawing.Point(3, 16);
            this.dgvVehiculos.MultiSelect = false;
            this.dgvVehiculos.Name = "dgvVehiculos";
            this.dgvVehiculos.ReadOnly = true;
            this.dgvVehiculos.RowHeadersVisible = false;
            this.dgvVehiculos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvVehiculos.Size = new System.Drawing.Size(458, 132);
            this.dgvVehiculos.TabIndex = 0;
            // 
            // colVMarca
            // 
            this.colVMarca.DataPropertyName = "Marca";
            this.colVMarca.HeaderText = "Marca";
            this.colVMarca.Name = "colVMarca";
            this.colVMarca.ReadOnly = true;
            // 
            // colVModelo
            // 
            this.colVModelo.DataPropertyName = "Modelo";
            this.colVModelo.HeaderText = "Modelo";
            this.colVModelo.Name = "colVModelo";
            this.colVModelo.ReadOnly = true;
            // 
            // colVMotor
            // 
            this.colVMotor.DataPropertyName = "Motor";
            this.colVMotor.HeaderText = "Motor";
            this.colVMotor.Name = "colVMotor";
            this.colVMotor.ReadOnly = true;
            // 
            // colVAnioDesde
            // 
            this.colVAnioDesde.DataPropertyName = "AnioDesde";
            this.colVAnioDesde.FillWeight = 50F;
            this.colVAnioDesde.HeaderText = "Desde";
            this.colVAnioDesde.Name = "colVAnioDesde";
            this.colVAnioDesde.ReadOnly = true;
            // 
            // colVAnioHasta
            // 
            this.colVAnioHasta.DataPropertyName = "AnioHasta";
            this.colVAnioHasta.FillWeight = 50F;
            this.colVAnioHasta.HeaderText = "Hasta";
            this.colVAnioHasta.Name = "colVAnioHasta";
            this.colVAnioHasta.ReadOnly = true;
            // 
            // colVObservaciones
            // 
            this.colVObservaciones.DataPropertyName = "Observaciones";
            this.colVObservaciones.HeaderText = "Observaciones";
            this.colVObservaciones.Name = "colVObservaciones";
            this.colVObservaciones.ReadOnly = true;
            // 
            // ArticuloDetalle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(464, 361);
            this.Controls.Add(this.grpVehiculos);
            this.Controls.Add(this.grpEspecificaciones);
            this.Controls.Add(this.pnlCabecera);
            this.MinimumSize = new System.Drawing.Size(320, 300);
            this.Name = "ArticuloDetalle";
            this.ShowInTaskbar = false;
            this.Text = "Detalle del Producto";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ArticuloDetalle_FormClosing);
            this.Load += new System.EventHandler(this.ArticuloDetalle_Load);
            this.Shown += new System.EventHandler(this.ArticuloDetalle_Shown);
            this.pnlCabecera.ResumeLayout(false);
            this.pnlCabecera.PerformLayout();
            this.grpEspecificaciones.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvEspecificaciones)).EndInit();
            this.grpVehiculos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvVehiculos)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlCabecera;
        private System.Windows.Forms.Label lblDescripcion;
        private System.Windows.Forms.Label lblMarca;
        private System.Windows.Forms.Label lblMarcaVal;
        private System.Windows.Forms.Label lblRubros;
        private System.Windows.Forms.Label lblRubrosVal;
        private System.Windows.Forms.GroupBox grpEspecificaciones;
        private System.Windows.Forms.DataGridView dgvEspecificaciones;
        private System.Windows.Forms.DataGridViewTextBoxColumn colClave;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValor;
        private System.Windows.Forms.GroupBox grpVehiculos;
        private System.Windows.Forms.DataGridView dgvVehiculos;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVMarca;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVModelo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVMotor;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVAnioDesde;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVAnioHasta;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVObservaciones;
    }
}
