namespace Briletia.Ventas.Cliente.JALTATOR.Forms
{
    partial class SeleccionClientes
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.StyleManager styleManager1;
        private DevComponents.DotNetBar.Controls.ReflectionLabel lblTitulo;
        private DevComponents.DotNetBar.PanelEx pnlSeleccion;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX lblEmpresaNombre;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboEmpresas;
        private DevComponents.DotNetBar.PanelEx pnlBotonera;
        private DevComponents.DotNetBar.ButtonX btnConfirmar;
        private DevComponents.DotNetBar.PanelEx pnlGrilla;
        private Briletia.Ventas.Cliente.JALTATOR.UserControls.TMDataGridView dgvActuales;
        private DevComponents.DotNetBar.ButtonX btnSeleccionar;
        private System.Windows.Forms.DataGridViewTextBoxColumn NroCliente;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClienteID;
        private System.Windows.Forms.DataGridViewTextBoxColumn RazonSocial;
        private System.Windows.Forms.DataGridViewTextBoxColumn Empresa;
        private System.Windows.Forms.DataGridViewButtonColumn Eliminar;
        private UserControls.ucClientes ucClientes1;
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
            this.components = new System.ComponentModel.Container();
            this.styleManager1 = new DevComponents.DotNetBar.StyleManager(this.components);
            this.lblTitulo = new DevComponents.DotNetBar.Controls.ReflectionLabel();
            this.pnlSeleccion = new DevComponents.DotNetBar.PanelEx();
            this.btnSeleccionar = new DevComponents.DotNetBar.ButtonX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.lblEmpresaNombre = new DevComponents.DotNetBar.LabelX();
            this.cboEmpresas = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.pnlBotonera = new DevComponents.DotNetBar.PanelEx();
            this.btnConfirmar = new DevComponents.DotNetBar.ButtonX();
            this.pnlGrilla = new DevComponents.DotNetBar.PanelEx();
            this.dgvActuales = new Briletia.Ventas.Cliente.JALTATOR.UserControls.TMDataGridView();
            this.NroCliente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClienteID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RazonSocial = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Empresa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Eliminar = new System.Windows.Forms.DataGridViewButtonColumn();
            this.ucClientes1 = new Briletia.Ventas.Cliente.JALTATOR.UserControls.ucClientes();
            this.pnlSeleccion.SuspendLayout();
            this.pnlBotonera.SuspendLayout();
            this.pnlGrilla.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvActuales)).BeginInit();
            this.SuspendLayout();
            // 
            // styleManager1
            // 
            this.styleManager1.ManagerColorTint = System.Drawing.Color.Transparent;
            this.styleManager1.ManagerStyle = DevComponents.DotNetBar.eStyle.Metro;
            this.styleManager1.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.White, System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(62)))), ((int)(((byte)(76))))));
            // 
            // lblTitulo
            // 
            this.lblTitulo.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.lblTitulo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitulo.ForeColor = System.Drawing.Color.Black;
            this.lblTitulo.Location = new System.Drawing.Point(3, 3);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.ReflectionEnabled = false;
            this.lblTitulo.Size = new System.Drawing.Size(456, 48);
            this.lblTitulo.TabIndex = 49;
            this.lblTitulo.Text = "<b><font size=\"+6\">Selección de Clientes</font></b>";
            // 
            // pnlSeleccion
            // 
            this.pnlSeleccion.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlSeleccion.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.pnlSeleccion.Controls.Add(this.ucClientes1);
            this.pnlSeleccion.Controls.Add(this.btnSeleccionar);
            this.pnlSeleccion.Controls.Add(this.labelX1);
            this.pnlSeleccion.Controls.Add(this.lblEmpresaNombre);
            this.pnlSeleccion.Controls.Add(this.cboEmpresas);
            this.pnlSeleccion.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSeleccion.Location = new System.Drawing.Point(3, 51);
            this.pnlSeleccion.Name = "pnlSeleccion";
            this.pnlSeleccion.Size = new System.Drawing.Size(456, 97);
            this.pnlSeleccion.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlSeleccion.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlSeleccion.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlSeleccion.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlSeleccion.Style.GradientAngle = 90;
            this.pnlSeleccion.TabIndex = 52;
            // 
            // btnSeleccionar
            // 
            this.btnSeleccionar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSeleccionar.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2010WithBackground;
            this.btnSeleccionar.Location = new System.Drawing.Point(74, 64);
            this.btnSeleccionar.Name = "btnSeleccionar";
            this.btnSeleccionar.Size = new System.Drawing.Size(65, 23);
            this.btnSeleccionar.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.btnSeleccionar.TabIndex = 56;
            this.btnSeleccionar.Text = "Seleccionar";
            this.btnSeleccionar.Click += new System.EventHandler(this.btnSeleccionar_Click);
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.ForeColor = System.Drawing.Color.Black;
            this.labelX1.Location = new System.Drawing.Point(10, 37);
            this.labelX1.Name = "labelX1";
            this.labelX1.PaddingLeft = 10;
            this.labelX1.Size = new System.Drawing.Size(58, 18);
            this.labelX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.labelX1.TabIndex = 54;
            this.labelX1.Text = "Cliente:";
            // 
            // lblEmpresaNombre
            // 
            this.lblEmpresaNombre.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblEmpresaNombre.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblEmpresaNombre.ForeColor = System.Drawing.Color.Black;
            this.lblEmpresaNombre.Location = new System.Drawing.Point(10, 11);
            this.lblEmpresaNombre.Name = "lblEmpresaNombre";
            this.lblEmpresaNombre.PaddingLeft = 10;
            this.lblEmpresaNombre.Size = new System.Drawing.Size(58, 18);
            this.lblEmpresaNombre.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.lblEmpresaNombre.TabIndex = 52;
            this.lblEmpresaNombre.Text = "Empresa:";
            // 
            // cboEmpresas
            // 
            this.cboEmpresas.DisplayMember = "Text";
            this.cboEmpresas.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboEmpresas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEmpresas.FocusCuesEnabled = false;
            this.cboEmpresas.FocusHighlightColor = System.Drawing.Color.White;
            this.cboEmpresas.FocusHighlightEnabled = true;
            this.cboEmpresas.ForeColor = System.Drawing.Color.Black;
            this.cboEmpresas.ItemHeight = 17;
            this.cboEmpresas.Location = new System.Drawing.Point(74, 6);
            this.cboEmpresas.Name = "cboEmpresas";
            this.cboEmpresas.Size = new System.Drawing.Size(379, 23);
            this.cboEmpresas.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.cboEmpresas.TabIndex = 53;
            this.cboEmpresas.SelectedIndexChanged += new System.EventHandler(this.cboEmpresas_SelectedIndexChanged);
            // 
            // pnlBotonera
            // 
            this.pnlBotonera.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlBotonera.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.pnlBotonera.Controls.Add(this.btnConfirmar);
            this.pnlBotonera.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBotonera.Location = new System.Drawing.Point(3, 300);
            this.pnlBotonera.Name = "pnlBotonera";
            this.pnlBotonera.Size = new System.Drawing.Size(456, 32);
            this.pnlBotonera.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlBotonera.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlBotonera.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlBotonera.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlBotonera.Style.GradientAngle = 90;
            this.pnlBotonera.TabIndex = 54;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnConfirmar.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2010WithBackground;
            this.btnConfirmar.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnConfirmar.Location = new System.Drawing.Point(388, 6);
            this.btnConfirmar.Name = "btnConfirmar";
            this.btnConfirmar.Size = new System.Drawing.Size(65, 23);
            this.btnConfirmar.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.btnConfirmar.TabIndex = 4;
            this.btnConfirmar.Text = "Salir";
            this.btnConfirmar.Click += new System.EventHandler(this.btnConfirmar_Click);
            // 
            // pnlGrilla
            // 
            this.pnlGrilla.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlGrilla.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.pnlGrilla.Controls.Add(this.dgvActuales);
            this.pnlGrilla.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlGrilla.Location = new System.Drawing.Point(3, 148);
            this.pnlGrilla.Name = "pnlGrilla";
            this.pnlGrilla.Size = new System.Drawing.Size(456, 152);
            this.pnlGrilla.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlGrilla.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlGrilla.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlGrilla.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlGrilla.Style.GradientAngle = 90;
            this.pnlGrilla.TabIndex = 55;
            // 
            // dgvActuales
            // 
            this.dgvActuales.AllowUserToAddRows = false;
            this.dgvActuales.AllowUserToDeleteRows = false;
            this.dgvActuales.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvActuales.BackgroundColor = System.Drawing.Color.White;
            this.dgvActuales.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvActuales.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.NroCliente,
            this.ClienteID,
            this.RazonSocial,
            this.Empresa,
            this.Eliminar});
            this.dgvActuales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvActuales.Location = new System.Drawing.Point(0, 0);
            this.dgvActuales.Name = "dgvActuales";
            this.dgvActuales.ReadOnly = true;
            this.dgvActuales.RowHeadersVisible = false;
            this.dgvActuales.Size = new System.Drawing.Size(456, 152);
            this.dgvActuales.TabIndex = 0;
            this.dgvActuales.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvActuales_CellClick);
            // 
            // NroCliente
            // 
            this.NroCliente.DataPropertyName = "ClienteNumero";
            this.NroCliente.HeaderText = "Número";
            this.NroCliente.Name = "NroCliente";
            this.NroCliente.ReadOnly = true;
            // 
            // ClienteID
            // 
            this.ClienteID.DataPropertyName = "ClienteID";
            this.ClienteID.HeaderText = "ClienteID";
            this.ClienteID.Name = "ClienteID";
            this.ClienteID.ReadOnly = true;
            this.ClienteID.Visible = false;
            // 
            // RazonSocial
            // 
            this.RazonSocial.DataPropertyName = "RazonSocial";
            this.RazonSocial.HeaderText = "Razón Social";
            this.RazonSocial.Name = "RazonSocial";
            this.RazonSocial.ReadOnly = true;
            // 
            // Empresa
            // 
            this.Empresa.DataPropertyName = "EmpresaNombre";
            this.Empresa.HeaderText = "Empresa";
            this.Empresa.Name = "Empresa";
            this.Empresa.ReadOnly = true;
            // 
            // Eliminar
            // 
            this.Eliminar.HeaderText = "Eliminar";
            this.Eliminar.Name = "Eliminar";
            this.Eliminar.ReadOnly = true;
            this.Eliminar.Text = "Eliminar";
            this.Eliminar.ToolTipText = "Eliminar";
            this.Eliminar.UseColumnTextForButtonValue = true;
            // 
            // ucClientes1
            // 
            this.ucClientes1.AddUnselectedOption = false;
            this.ucClientes1.DialogoTitulo = "Clientes";
            this.ucClientes1.Location = new System.Drawing.Point(74, 37);
            this.ucClientes1.Name = "ucClientes1";
            this.ucClientes1.OrdenarPorCodigo = false;
            this.ucClientes1.SelectedValue = null;
            this.ucClientes1.Size = new System.Drawing.Size(356, 22);
            this.ucClientes1.TabIndex = 57;
            // 
            // SeleccionClientes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BorderColor = new DevComponents.DotNetBar.Metro.BorderColors(System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent);
            this.ClientSize = new System.Drawing.Size(462, 335);
            this.Controls.Add(this.pnlGrilla);
            this.Controls.Add(this.pnlBotonera);
            this.Controls.Add(this.pnlSeleccion);
            this.Controls.Add(this.lblTitulo);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(462, 335);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(462, 335);
            this.Name = "SeleccionClientes";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Sizable = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "SeleccionClientes";
            this.pnlSeleccion.ResumeLayout(false);
            this.pnlBotonera.ResumeLayout(false);
            this.pnlGrilla.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvActuales)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
