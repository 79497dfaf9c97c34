namespace Briletia.Ventas.Cliente.JALTATOR.UserControls
{
    partial class ucCambiarPassword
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
            this.chkSinPassword = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.txtPasswordConfirmacion = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txtPasswordNueva = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblBuscador = new DevComponents.DotNetBar.LabelX();
            this.txtPasswordActual = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnAceptar = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // chkSinPassword
            // 
            this.chkSinPassword.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkSinPassword.Location = new System.Drawing.Point(111, 81);
            this.chkSinPassword.Name = "chkSinPassword";
            this.chkSinPassword.Size = new System.Drawing.Size(131, 20);
            this.chkSinPassword.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkSinPassword.TabIndex = 3;
            this.chkSinPassword.Text = "No pedir contraseña";
            this.chkSinPassword.CheckedChanged += new System.EventHandler(this.chkSinPassword_CheckedChanged);
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            this.labelX2.BackColor = System.Drawing.Color.White;
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.ForeColor = System.Drawing.Color.Black;
            this.labelX2.Location = new System.Drawing.Point(56, 56);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(54, 15);
            this.labelX2.TabIndex = 75;
            this.labelX2.Text = "Confirmar:";
            // 
            // txtPasswordConfirmacion
            // 
            this.txtPasswordConfirmacion.BackColor = System.Drawing.Color.White;
            this.txtPasswordConfirmacion.Border.Class = "TextBoxBorder";
            this.txtPasswordConfirmacion.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPasswordConfirmacion.FocusHighlightColor = System.Drawing.Color.Empty;
            this.txtPasswordConfirmacion.FocusHighlightEnabled = true;
            this.txtPasswordConfirmacion.ForeColor = System.Drawing.Color.Black;
            this.txtPasswordConfirmacion.Location = new System.Drawing.Point(111, 55);
            this.txtPasswordConfirmacion.MaxLength = 200;
            this.txtPasswordConfirmacion.Name = "txtPasswordConfirmacion";
            this.txtPasswordConfirmacion.Size = new System.Drawing.Size(170, 20);
            this.txtPasswordConfirmacion.TabIndex = 2;
            this.txtPasswordConfirmacion.UseSystemPasswordChar = true;
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            this.labelX1.BackColor = System.Drawing.Color.White;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.ForeColor = System.Drawing.Color.Black;
            this.labelX1.Location = new System.Drawing.Point(13, 30);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(97, 15);
            this.labelX1.TabIndex = 73;
            this.labelX1.Text = "Nueva Contraseña:";
            // 
            // txtPasswordNueva
            // 
            this.txtPasswordNueva.BackColor = System.Drawing.Color.White;
            this.txtPasswordNueva.Border.Class = "TextBoxBorder";
            this.txtPasswordNueva.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPasswordNueva.FocusHighlightColor = System.Drawing.Color.Empty;
            this.txtPasswordNueva.FocusHighlightEnabled = true;
            this.txtPasswordNueva.ForeColor = System.Drawing.Color.Black;
            this.txtPasswordNueva.Location = new System.Drawing.Point(111, 29);
            this.txtPasswordNueva.MaxLength = 200;
            this.txtPasswordNueva.Name = "txtPasswordNueva";
            this.txtPasswordNueva.Size = new System.Drawing.Size(170, 20);
            this.txtPasswordNueva.TabIndex = 1;
            this.txtPasswordNueva.UseSystemPasswordChar = true;
            // 
            // lblBuscador
            // 
            this.lblBuscador.AutoSize = true;
            this.lblBuscador.BackColor = System.Drawing.Color.White;
            this.lblBuscador.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblBuscador.ForeColor = System.Drawing.Color.Black;
            this.lblBuscador.Location = new System.Drawing.Point(13, 4);
            this.lblBuscador.Name = "lblBuscador";
            this.lblBuscador.Size = new System.Drawing.Size(96, 15);
            this.lblBuscador.TabIndex = 71;
            this.lblBuscador.Text = "Contraseña Actual:";
            // 
            // txtPasswordActual
            // 
            this.txtPasswordActual.BackColor = System.Drawing.Color.White;
            this.txtPasswordActual.Border.Class = "TextBoxBorder";
            this.txtPasswordActual.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPasswordActual.FocusHighlightColor = System.Drawing.Color.Empty;
            this.txtPasswordActual.FocusHighlightEnabled = true;
            this.txtPasswordActual.ForeColor = System.Drawing.Color.Black;
            this.txtPasswordActual.Location = new System.Drawing.Point(111, 3);
            this.txtPasswordActual.MaxLength = 200;
            this.txtPasswordActual.Name = "txtPasswordActual";
            this.txtPasswordActual.Size = new System.Drawing.Size(170, 20);
            this.txtPasswordActual.TabIndex = 0;
            this.txtPasswordActual.UseSystemPasswordChar = true;
            // 
            // btnAceptar
            // 
            this.btnAceptar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAceptar.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnAceptar.Location = new System.Drawing.Point(112, 107);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(131, 25);
            this.btnAceptar.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAceptar.TabIndex = 4;
            this.btnAceptar.Text = "Cambiar Contraseña";
            this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
            // 
            // ucCambiarPassword
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.chkSinPassword);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.txtPasswordConfirmacion);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.txtPasswordNueva);
            this.Controls.Add(this.lblBuscador);
            this.Controls.Add(this.txtPasswordActual);
            this.Controls.Add(this.btnAceptar);
            this.Name = "ucCambiarPassword";
            this.Size = new System.Drawing.Size(336, 138);
            this.Load += new System.EventHandler(this.ucCambiarPassword_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevComponents.DotNetBar.Controls.CheckBoxX chkSinPassword;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPasswordConfirmacion;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPasswordNueva;
        private DevComponents.DotNetBar.LabelX lblBuscador;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPasswordActual;
        private DevComponents.DotNetBar.ButtonX btnAceptar;
    }
}
