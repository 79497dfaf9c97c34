namespace Briletia.Ventas.Cliente.JALTATOR.UserControls
{
    partial class ExpandableFilter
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

        #region Código generado por el Diseñador de componentes

        /// <summary> 
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.chkListOpciones = new System.Windows.Forms.CheckedListBox();
            this.chkSeleccionarTodos = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.SuspendLayout();
            // 
            // chkListOpciones
            // 
            this.chkListOpciones.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.chkListOpciones.CheckOnClick = true;
            this.chkListOpciones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkListOpciones.FormattingEnabled = true;
            this.chkListOpciones.Location = new System.Drawing.Point(1, 31);
            this.chkListOpciones.Name = "chkListOpciones";
            this.chkListOpciones.Size = new System.Drawing.Size(226, 110);
            this.chkListOpciones.TabIndex = 1;
            // 
            // chkSeleccionarTodos
            // 
            this.chkSeleccionarTodos.AutoSize = true;
            this.chkSeleccionarTodos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(114)))));
            // 
            // 
            // 
            this.chkSeleccionarTodos.BackgroundStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(114)))));
            this.chkSeleccionarTodos.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkSeleccionarTodos.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSeleccionarTodos.ForeColor = System.Drawing.Color.White;
            this.chkSeleccionarTodos.Location = new System.Drawing.Point(3, 8);
            this.chkSeleccionarTodos.Name = "chkSeleccionarTodos";
            this.chkSeleccionarTodos.Size = new System.Drawing.Size(100, 15);
            this.chkSeleccionarTodos.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.chkSeleccionarTodos.TabIndex = 2;
            this.chkSeleccionarTodos.Text = "Seleccionar Todos";
            this.chkSeleccionarTodos.TextColor = System.Drawing.Color.White;
            this.chkSeleccionarTodos.CheckedChanged += new System.EventHandler(this.chkSeleccionarTodos_CheckedChanged);
            // 
            // ExpandableFilter
            // 
            this.AutoSize = true;
            this.CanvasColor = System.Drawing.SystemColors.Control;
            this.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.Controls.Add(this.chkSeleccionarTodos);
            this.Controls.Add(this.chkListOpciones);
            this.Dock = System.Windows.Forms.DockStyle.Top;
            this.Expanded = false;
            this.ExpandedBounds = new System.Drawing.Rectangle(0, 96, 275, 90);
            this.ExpandOnTitleClick = true;
            this.Location = new System.Drawing.Point(0, 96);
            this.Padding = new System.Windows.Forms.Padding(1, 1, 3, 1);
            this.ShowFocusRectangle = true;
            this.Size = new System.Drawing.Size(230, 142);
            this.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(114)))));
            this.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.Style.GradientAngle = 90;
            this.TextMarkupEnabled = false;
            this.ThemeAware = true;
            this.TitleHeight = 30;
            this.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.TitleStyle.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(114)))));
            this.TitleStyle.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.DoubleLine;
            this.TitleStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.TitleStyle.GradientAngle = 90;
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private DevComponents.DotNetBar.Controls.CheckBoxX chkSeleccionarTodos;
        public System.Windows.Forms.CheckedListBox chkListOpciones;

    }
}
