namespace Briletia.Ventas.Cliente.JALTATOR.UserControls
{
    partial class ucClientes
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.chkPorCodigo = new System.Windows.Forms.CheckBox();
            this.cboClientes = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // chkPorCodigo
            // 
            this.chkPorCodigo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkPorCodigo.AutoSize = true;
            this.chkPorCodigo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkPorCodigo.Location = new System.Drawing.Point(271, 1);
            this.chkPorCodigo.Name = "chkPorCodigo";
            this.chkPorCodigo.Size = new System.Drawing.Size(73, 17);
            this.chkPorCodigo.TabIndex = 9;
            this.chkPorCodigo.Text = "por código";
            this.chkPorCodigo.UseVisualStyleBackColor = true;
            this.chkPorCodigo.CheckedChanged += new System.EventHandler(this.chkPorCodigo_CheckedChanged);
            // 
            // cboClientes
            // 
            this.cboClientes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboClientes.FormattingEnabled = true;
            this.cboClientes.Location = new System.Drawing.Point(0, 0);
            this.cboClientes.Name = "cboClientes";
            this.cboClientes.Size = new System.Drawing.Size(262, 21);
            this.cboClientes.TabIndex = 10;
            this.cboClientes.SelectedIndexChanged += new System.EventHandler(this.cboClientes_SelectedIndexChanged);
            this.cboClientes.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cboClientes_KeyUp);
            this.cboClientes.Leave += new System.EventHandler(this.cboClientes_Leave);
            // 
            // ucClientes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.cboClientes);
            this.Controls.Add(this.chkPorCodigo);
            this.Name = "ucClientes";
            this.Size = new System.Drawing.Size(347, 21);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox chkPorCodigo;
        private System.Windows.Forms.ComboBox cboClientes;
    }
}
