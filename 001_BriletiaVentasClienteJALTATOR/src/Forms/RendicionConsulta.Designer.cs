namespace Briletia.Ventas.Cliente.JALTATOR.Forms
{
	partial class RendicionConsulta
	{
		/// <summary>
		/// Variable del diseñador requerida.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Limpiar los recursos que se estén utilizando.
		/// </summary>
		/// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Código generado por el Diseñador de Windows Forms

		private void InitializeComponent()
		{
			this.lblTitulo = new System.Windows.Forms.Label();
			this.pnlMain = new System.Windows.Forms.Panel();
			this.pnlActualizarDespacho = new System.Windows.Forms.Panel();
			this.txtRendicion = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.btnCancelarDespacho = new System.Windows.Forms.Button();
			this.btnActualizarDespacho = new System.Windows.Forms.Button();
			this.txtNumeroDespacho = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.dgvRendiciones = new Briletia.Ventas.Cliente.JALTATOR.UserControls.TMDataGridView();
			this.pnlBotonera = new System.Windows.Forms.Panel();
			this.btnDescargar = new DevComponents.DotNetBar.ButtonX();
			this.btnCancelar = new DevComponents.DotNetBar.ButtonX();
			this.btnModificarDespacho = new DevComponents.DotNetBar.ButtonX();
			this.pnlBuscador = new System.Windows.Forms.Panel();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.dtpFechaHasta = new System.Windows.Forms.DateTimePicker();
			this.dtpFechaDesde = new System.Windows.Forms.DateTimePicker();
			this.btnBuscar = new DevComponents.DotNetBar.ButtonX();
			this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
			this.pnlMain.SuspendLayout();
			this.pnlActualizarDespacho.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvRendiciones)).BeginInit();
			this.pnlBotonera.SuspendLayout();
			this.pnlBuscador.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblTitulo
			// 
			this.lblTitulo.BackColor = System.Drawing.Color.FromArgb(0, 59, 114);
			this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblTitulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTitulo.ForeColor = System.Drawing.Color.White;
			this.lblTitulo.Location = new System.Drawing.Point(0, 0);
			this.lblTitulo.Name = "lblTitulo";
			this.lblTitulo.Padding = new System.Windows.Forms.Padding(10);
			this.lblTitulo.Size = new System.Drawing.Size(534, 47);
			this.lblTitulo.TabIndex = 35;
			this.lblTitulo.Text = "Consulta de rendiciones";
			this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pnlMain
			// 
			this.pnlMain.Controls.Add(this.pnlActualizarDespacho);
			this.pnlMain.Controls.Add(this.dgvRendiciones);
			this.pnlMain.Controls.Add(this.pnlBotonera);
			this.pnlMain.Controls.Add(this.pnlBuscador);
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMain.Location = new System.Drawing.Point(0, 47);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Size = new System.Drawing.Size(534, 307);
			this.pnlMain.TabIndex = 36;
			// 
			// pnlActualizarDespacho
			// 
			this.pnlActualizarDespacho.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.pnlActualizarDespacho.Controls.Add(this.txtRendicion);
			this.pnlActualizarDespacho.Controls.Add(this.label4);
			this.pnlActualizarDespacho.Controls.Add(this.btnCancelarDespacho);
			this.pnlActualizarDespacho.Controls.Add(this.btnActualizarDespacho);
			this.pnlActualizarDespacho.Controls.Add(this.txtNumeroDespacho);
			this.pnlActualizarDespacho.Controls.Add(this.label3);
			this.pnlActualizarDespacho.Location = new System.Drawing.Point(38, 126);
			this.pnlActualizarDespacho.Name = "pnlActualizarDespacho";
			this.pnlActualizarDespacho.Size = new System.Drawing.Size(331, 106);
			this.pnlActualizarDespacho.TabIndex = 3;
			// 
			// txtRendicion
			// 
			this.txtRendicion.Location = new System.Drawing.Point(130, 11);
			this.txtRendicion.Name = "txtRendicion";
			this.txtRendicion.ReadOnly = true;
			this.txtRendicion.Size = new System.Drawing.Size(181, 20);
			this.txtRendicion.TabIndex = 5;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(69, 14);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(55, 13);
			this.label4.TabIndex = 4;
			this.label4.Text = "Rendición";
			// 
			// btnCancelarDespacho
			// 
			this.btnCancelarDespacho.BackColor = System.Drawing.Color.Gainsboro;
			this.btnCancelarDespacho.FlatAppearance.BorderSize = 0;
			this.btnCancelarDespacho.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnCancelarDespacho.Location = new System.Drawing.Point(236, 63);
			this.btnCancelarDespacho.Name = "btnCancelarDespacho";
			this.btnCancelarDespacho.Size = new System.Drawing.Size(75, 27);
			this.btnCancelarDespacho.TabIndex = 3;
			this.btnCancelarDespacho.Text = "Cancelar";
			this.btnCancelarDespacho.UseVisualStyleBackColor = false;
			this.btnCancelarDespacho.Click += new System.EventHandler(this.btnCancelarDespacho_Click);
			// 
			// btnActualizarDespacho
			// 
			this.btnActualizarDespacho.BackColor = System.Drawing.Color.Gainsboro;
			this.btnActualizarDespacho.FlatAppearance.BorderSize = 0;
			this.btnActualizarDespacho.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnActualizarDespacho.Location = new System.Drawing.Point(130, 63);
			this.btnActualizarDespacho.Name = "btnActualizarDespacho";
			this.btnActualizarDespacho.Size = new System.Drawing.Size(75, 27);
			this.btnActualizarDespacho.TabIndex = 2;
			this.btnActualizarDespacho.Text = "Actualizar";
			this.btnActualizarDespacho.UseVisualStyleBackColor = false;
			this.btnActualizarDespacho.Click += new System.EventHandler(this.btnActualizarDespacho_Click);
			// 
			// txtNumeroDespacho
			// 
			this.txtNumeroDespacho.Location = new System.Drawing.Point(130, 37);
			this.txtNumeroDespacho.Name = "txtNumeroDespacho";
			this.txtNumeroDespacho.Size = new System.Drawing.Size(181, 20);
			this.txtNumeroDespacho.TabIndex = 1;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(3, 40);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(121, 13);
			this.label3.TabIndex = 0;
			this.label3.Text = "Nº despacho de valores";
			// 
			// dgvRendiciones
			// 
			this.dgvRendiciones.AllowUserToAddRows = false;
			this.dgvRendiciones.AllowUserToDeleteRows = false;
			this.dgvRendiciones.AllowUserToOrderColumns = true;
			this.dgvRendiciones.AllowUserToResizeRows = false;
			this.dgvRendiciones.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.dgvRendiciones.BackgroundColor = System.Drawing.Color.White;
			this.dgvRendiciones.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
			this.dgvRendiciones.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvRendiciones.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvRendiciones.Location = new System.Drawing.Point(0, 44);
			this.dgvRendiciones.MultiSelect = false;
			this.dgvRendiciones.Name = "dgvRendiciones";
			this.dgvRendiciones.ReadOnly = true;
			this.dgvRendiciones.Size = new System.Drawing.Size(401, 263);
			this.dgvRendiciones.StandardTab = true;
			this.dgvRendiciones.TabIndex = 1;
			// 
			// pnlBotonera
			// 
			this.pnlBotonera.Controls.Add(this.btnDescargar);
			this.pnlBotonera.Controls.Add(this.btnCancelar);
			this.pnlBotonera.Controls.Add(this.btnModificarDespacho);
			this.pnlBotonera.Dock = System.Windows.Forms.DockStyle.Right;
			this.pnlBotonera.Location = new System.Drawing.Point(401, 44);
			this.pnlBotonera.Name = "pnlBotonera";
			this.pnlBotonera.Size = new System.Drawing.Size(133, 263);
			this.pnlBotonera.TabIndex = 2;
			// 
			// btnDescargar
			// 
			this.btnDescargar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnDescargar.BackColor = System.Drawing.SystemColors.Control;
			this.btnDescargar.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.btnDescargar.Image = global::Briletia.Ventas.Cliente.JALTATOR.Properties.Resources.download_32;
			this.btnDescargar.Location = new System.Drawing.Point(10, 7);
			this.btnDescargar.Name = "btnDescargar";
			this.btnDescargar.Size = new System.Drawing.Size(115, 34);
			this.btnDescargar.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.btnDescargar.TabIndex = 0;
			this.btnDescargar.Text = "Descargar";
			this.btnDescargar.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
			this.btnDescargar.Tooltip = "Descargar la rendición seleccionada";
			this.btnDescargar.Click += new System.EventHandler(this.btnDescargar_Click);
			// 
			// btnCancelar
			// 
			this.btnCancelar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnCancelar.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.btnCancelar.Image = global::Briletia.Ventas.Cliente.JALTATOR.Properties.Resources.Delete1;
			this.btnCancelar.Location = new System.Drawing.Point(10, 93);
			this.btnCancelar.Name = "btnCancelar";
			this.btnCancelar.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
			this.btnCancelar.Size = new System.Drawing.Size(115, 34);
			this.btnCancelar.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.btnCancelar.TabIndex = 1;
			this.btnCancelar.Text = "Salir";
			this.btnCancelar.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
			this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
			// 
			// btnModificarDespacho
			// 
			this.btnModificarDespacho.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnModificarDespacho.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.btnModificarDespacho.Image = global::Briletia.Ventas.Cliente.JALTATOR.Properties.Resources.sinchronize_32;
			this.btnModificarDespacho.Location = new System.Drawing.Point(10, 50);
			this.btnModificarDespacho.Name = "btnModificarDespacho";
			this.btnModificarDespacho.Size = new System.Drawing.Size(115, 34);
			this.btnModificarDespacho.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.btnModificarDespacho.TabIndex = 2;
			this.btnModificarDespacho.TabStop = false;
			this.btnModificarDespacho.Text = "Cambiar despacho";
			this.btnModificarDespacho.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
			this.btnModificarDespacho.Click += new System.EventHandler(this.btnModificarDespacho_Click);
			// 
			// pnlBuscador
			// 
			this.pnlBuscador.Controls.Add(this.label2);
			this.pnlBuscador.Controls.Add(this.label1);
			this.pnlBuscador.Controls.Add(this.dtpFechaHasta);
			this.pnlBuscador.Controls.Add(this.dtpFechaDesde);
			this.pnlBuscador.Controls.Add(this.btnBuscar);
			this.pnlBuscador.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlBuscador.Location = new System.Drawing.Point(0, 0);
			this.pnlBuscador.Name = "pnlBuscador";
			this.pnlBuscador.Size = new System.Drawing.Size(534, 44);
			this.pnlBuscador.TabIndex = 0;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(160, 14);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(38, 13);
			this.label2.TabIndex = 17;
			this.label2.Text = "Hasta:";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(9, 14);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(41, 13);
			this.label1.TabIndex = 16;
			this.label1.Text = "Desde:";
			// 
			// dtpFechaHasta
			// 
			this.dtpFechaHasta.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtpFechaHasta.Location = new System.Drawing.Point(204, 10);
			this.dtpFechaHasta.Name = "dtpFechaHasta";
			this.dtpFechaHasta.Size = new System.Drawing.Size(98, 20);
			this.dtpFechaHasta.TabIndex = 1;
			// 
			// dtpFechaDesde
			// 
			this.dtpFechaDesde.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtpFechaDesde.Location = new System.Drawing.Point(56, 10);
			this.dtpFechaDesde.Name = "dtpFechaDesde";
			this.dtpFechaDesde.Size = new System.Drawing.Size(98, 20);
			this.dtpFechaDesde.TabIndex = 0;
			// 
			// btnBuscar
			// 
			this.btnBuscar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnBuscar.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.btnBuscar.Image = global::Briletia.Ventas.Cliente.JALTATOR.Properties.Resources.buscar;
			this.btnBuscar.Location = new System.Drawing.Point(315, 7);
			this.btnBuscar.Name = "btnBuscar";
			this.btnBuscar.Size = new System.Drawing.Size(75, 27);
			this.btnBuscar.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.btnBuscar.TabIndex = 2;
			this.btnBuscar.TabStop = false;
			this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
			// 
			// RendicionConsulta
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(534, 354);
			this.ControlBox = false;
			this.Controls.Add(this.pnlMain);
			this.Controls.Add(this.lblTitulo);
			this.MinimumSize = new System.Drawing.Size(550, 370);
			this.Name = "RendicionConsulta";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Load += new System.EventHandler(this.RendicionConsulta_Load);
			this.pnlMain.ResumeLayout(false);
			this.pnlActualizarDespacho.ResumeLayout(false);
			this.pnlActualizarDespacho.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvRendiciones)).EndInit();
			this.pnlBotonera.ResumeLayout(false);
			this.pnlBuscador.ResumeLayout(false);
			this.pnlBuscador.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.Label lblTitulo;
		private System.Windows.Forms.Panel pnlMain;
		private System.Windows.Forms.Panel pnlBuscador;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.DateTimePicker dtpFechaHasta;
		private System.Windows.Forms.DateTimePicker dtpFechaDesde;
		private DevComponents.DotNetBar.ButtonX btnBuscar;
		private Briletia.Ventas.Cliente.JALTATOR.UserControls.TMDataGridView dgvRendiciones;
		private DevComponents.DotNetBar.ButtonX btnDescargar;
		private System.Windows.Forms.SaveFileDialog saveFileDialog;
		private System.Windows.Forms.Panel pnlBotonera;
		private DevComponents.DotNetBar.ButtonX btnCancelar;
		private System.Windows.Forms.Panel pnlActualizarDespacho;
		private System.Windows.Forms.TextBox txtRendicion;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Button btnCancelarDespacho;
		private System.Windows.Forms.Button btnActualizarDespacho;
		private System.Windows.Forms.TextBox txtNumeroDespacho;
		private System.Windows.Forms.Label label3;
		private DevComponents.DotNetBar.ButtonX btnModificarDespacho;
	}
}
