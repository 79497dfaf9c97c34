namespace Briletia.Ventas.Cliente.JALTATOR.UserControls
{
    partial class ucCatalogoDescargable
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucCatalogoDescargable));
            this.lblTitulo = new System.Windows.Forms.Label();
            this.lblDetalle = new System.Windows.Forms.Label();
            this.pnlTexto = new System.Windows.Forms.Panel();
            this.lblEmpresa = new System.Windows.Forms.Label();
            this.btnDescargar = new DevComponents.DotNetBar.ButtonX();
            this.picImagen = new System.Windows.Forms.PictureBox();
            this.pnlTexto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picImagen)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitulo
            // 
            this.lblTitulo.AutoSize = true;
            this.lblTitulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Location = new System.Drawing.Point(7, 14);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(53, 20);
            this.lblTitulo.TabIndex = 0;
            this.lblTitulo.Text = "Titulo";
            this.lblTitulo.MouseMove += new System.Windows.Forms.MouseEventHandler(this.control_MouseMove);
            // 
            // lblDetalle
            // 
            this.lblDetalle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDetalle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDetalle.Location = new System.Drawing.Point(21, 42);
            this.lblDetalle.Name = "lblDetalle";
            this.lblDetalle.Size = new System.Drawing.Size(440, 59);
            this.lblDetalle.TabIndex = 1;
            this.lblDetalle.Text = "Detalle";
            this.lblDetalle.MouseMove += new System.Windows.Forms.MouseEventHandler(this.control_MouseMove);
            // 
            // pnlTexto
            // 
            this.pnlTexto.Controls.Add(this.lblEmpresa);
            this.pnlTexto.Controls.Add(this.btnDescargar);
            this.pnlTexto.Controls.Add(this.lblTitulo);
            this.pnlTexto.Controls.Add(this.lblDetalle);
            this.pnlTexto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTexto.Location = new System.Drawing.Point(0, 0);
            this.pnlTexto.Name = "pnlTexto";
            this.pnlTexto.Size = new System.Drawing.Size(481, 148);
            this.pnlTexto.TabIndex = 2;
            this.pnlTexto.MouseMove += new System.Windows.Forms.MouseEventHandler(this.control_MouseMove);
            // 
            // lblEmpresa
            // 
            this.lblEmpresa.AutoSize = true;
            this.lblEmpresa.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEmpresa.Location = new System.Drawing.Point(21, 112);
            this.lblEmpresa.Name = "lblEmpresa";
            this.lblEmpresa.Size = new System.Drawing.Size(68, 18);
            this.lblEmpresa.TabIndex = 14;
            this.lblEmpresa.Text = "Empresa";
            // 
            // btnDescargar
            // 
            this.btnDescargar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDescargar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDescargar.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnDescargar.Image = ((System.Drawing.Image)(resources.GetObject("btnDescargar.Image")));
            this.btnDescargar.Location = new System.Drawing.Point(413, 104);
            this.btnDescargar.Name = "btnDescargar";
            this.btnDescargar.Size = new System.Drawing.Size(48, 36);
            this.btnDescargar.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDescargar.TabIndex = 13;
            this.btnDescargar.Tooltip = "Descargar";
            this.btnDescargar.Click += new System.EventHandler(this.btnDescargar_Click);
            this.btnDescargar.MouseMove += new System.Windows.Forms.MouseEventHandler(this.control_MouseMove);
            // 
            // picImagen
            // 
            this.picImagen.Dock = System.Windows.Forms.DockStyle.Right;
            this.picImagen.Location = new System.Drawing.Point(481, 0);
            this.picImagen.Name = "picImagen";
            this.picImagen.Size = new System.Drawing.Size(160, 148);
            this.picImagen.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picImagen.TabIndex = 3;
            this.picImagen.TabStop = false;
            this.picImagen.MouseMove += new System.Windows.Forms.MouseEventHandler(this.control_MouseMove);
            // 
            // ucCatalogoDescargable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.pnlTexto);
            this.Controls.Add(this.picImagen);
            this.Name = "ucCatalogoDescargable";
            this.Size = new System.Drawing.Size(641, 148);
            this.pnlTexto.ResumeLayout(false);
            this.pnlTexto.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picImagen)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.Label lblDetalle;
        private System.Windows.Forms.Panel pnlTexto;
        private System.Windows.Forms.PictureBox picImagen;
        private DevComponents.DotNetBar.ButtonX btnDescargar;
        private System.Windows.Forms.Label lblEmpresa;
    }
}
