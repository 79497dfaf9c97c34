namespace Briletia.Ventas.Cliente.JALTATOR.UserControls
{
    partial class UcBannerOfertas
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcBannerOfertas));
            this.Flow = new System.Windows.Forms.FlowLayoutPanel();
            this.ImagenCargando = new System.Windows.Forms.PictureBox();
            this.Flow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImagenCargando)).BeginInit();
            this.SuspendLayout();
            // 
            // Flow
            // 
            this.Flow.AutoScroll = true;
            this.Flow.BackColor = System.Drawing.Color.White;
            this.Flow.Controls.Add(this.ImagenCargando);
            this.Flow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Flow.Location = new System.Drawing.Point(0, 0);
            this.Flow.Margin = new System.Windows.Forms.Padding(0, 0, 0, 6);
            this.Flow.Name = "Flow";
            this.Flow.Size = new System.Drawing.Size(209, 278);
            this.Flow.TabIndex = 1;
            this.Flow.MouseEnter += new System.EventHandler(this.Flow_MouseEnter);
            // 
            // ImagenCargando
            // 
            this.ImagenCargando.Image = ((System.Drawing.Image)(resources.GetObject("ImagenCargando.Image")));
            this.ImagenCargando.Location = new System.Drawing.Point(3, 3);
            this.ImagenCargando.Name = "ImagenCargando";
            this.ImagenCargando.Size = new System.Drawing.Size(34, 34);
            this.ImagenCargando.TabIndex = 0;
            this.ImagenCargando.TabStop = false;
            // 
            // UcBannerOfertas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.Flow);
            this.Name = "UcBannerOfertas";
            this.Size = new System.Drawing.Size(209, 278);
            this.Load += new System.EventHandler(this.UcBannerOfertas_Load);
            this.Flow.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ImagenCargando)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel Flow;
        private System.Windows.Forms.PictureBox ImagenCargando;
    }
}
