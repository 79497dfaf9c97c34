using System.ComponentModel;
using System.Windows.Forms;

namespace Briletia.Ventas.Cliente.JALTATOR.Controles
{
    partial class MenuPrincipal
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
            this.lblSubtitulo = new Label();
            this.ucBannerOfertas1 = new Briletia.Ventas.Cliente.JALTATOR.UserControls.UcBannerOfertas();
            this.pnlDatos = new Panel();
            this.picBanner = new PictureBox();
            this.lblPedidosError = new Label();
            this.lblContadores = new Label();
            this.flpEnlaces = new FlowLayoutPanel();
            this.pnlCentro = new Panel();
            this.webNovedades = new WebBrowser();
            this.pnlDatos.SuspendLayout();
            ((ISupportInitialize)(this.picBanner)).BeginInit();
            this.pnlCentro.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblSubtitulo
            // 
            this.lblSubtitulo.BackColor = System.Drawing.Color.FromArgb(0, 59, 114);
            this.lblSubtitulo.BorderStyle = BorderStyle.FixedSingle;
            this.lblSubtitulo.Dock = DockStyle.Top;
            this.lblSubtitulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSubtitulo.ForeColor = System.Drawing.Color.White;
            this.lblSubtitulo.Location = new System.Drawing.Point(0, 0);
            this.lblSubtitulo.Name = "lblSubtitulo";
            this.lblSubtitulo.Size = new System.Drawing.Size(900, 25);
            this.lblSubtitulo.TabIndex = 0;
            this.lblSubtitulo.Text = "Bienvenido";
            this.lblSubtitulo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ucBannerOfertas1
            // 
            this.ucBannerOfertas1.Dock = DockStyle.Left;
            this.ucBannerOfertas1.Location = new System.Drawing.Point(0, 25);
            this.ucBannerOfertas1.Name = "ucBannerOfertas1";
            this.ucBannerOfertas1.Size = new System.Drawing.Size(225, 575);
            this.ucBannerOfertas1.TabIndex = 1;
            this.ucBannerOfertas1.ProcesoConErorres += new Briletia.Ventas.Cliente.JALTATOR.UserControls.UcBannerOfertas.FailedHandlerCancela(this.ucBannerOfertas1_ProcesoConErorres);
            // 
            // pnlDatos
            // 
            this.pnlDatos.Controls.Add(this.flpEnlaces);
            this.pnlDatos.Controls.Add(this.lblPedidosError);
            this.pnlDatos.Controls.Add(this.lblContadores);
            this.pnlDatos.Controls.Add(this.picBanner);
            this.pnlDatos.Dock = DockStyle.Top;
            this.pnlDatos.Location = new System.Drawing.Point(225, 25);
            this.pnlDatos.Name = "pnlDatos";
            this.pnlDatos.Padding = new Padding(6);
            this.pnlDatos.Size = new System.Drawing.Size(675, 110);
            this.pnlDatos.TabIndex = 2;
            // 
            // picBanner
            // 
            this.picBanner.Cursor = Cursors.Hand;
            this.picBanner.Dock = DockStyle.Right;
            this.picBanner.Location = new System.Drawing.Point(369, 6);
            this.picBanner.Name = "picBanner";
            this.picBanner.Size = new System.Drawing.Size(300, 98);
            this.picBanner.SizeMode = PictureBoxSizeMode.Zoom;
            this.picBanner.TabIndex = 2;
            this.picBanner.TabStop = false;
            this.picBanner.Click += new System.EventHandler(this.picBanner_Click);
            // 
            // lblPedidosError
            // 
            this.lblPedidosError.AutoSize = true;
            this.lblPedidosError.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblPedidosError.ForeColor = System.Drawing.Color.FromArgb(241, 25, 25);
            this.lblPedidosError.Location = new System.Drawing.Point(9, 40);
            this.lblPedidosError.Name = "lblPedidosError";
            this.lblPedidosError.Size = new System.Drawing.Size(340, 16);
            this.lblPedidosError.TabIndex = 1;
            this.lblPedidosError.Text = "Hay pedidos que no se pudieron enviar. Revíselos en Pedidos.";
            this.lblPedidosError.Visible = false;
            // 
            // lblContadores
            // 
            this.lblContadores.AutoSize = true;
            this.lblContadores.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular);
            this.lblContadores.Location = new System.Drawing.Point(9, 12);
            this.lblContadores.Name = "lblContadores";
            this.lblContadores.Size = new System.Drawing.Size(120, 16);
            this.lblContadores.TabIndex = 0;
            // 
            // flpEnlaces
            // 
            this.flpEnlaces.Location = new System.Drawing.Point(9, 70);
            this.flpEnlaces.Name = "flpEnlaces";
            this.flpEnlaces.Size = new System.Drawing.Size(350, 25);
            this.flpEnlaces.TabIndex = 3;
            // 
            // pnlCentro
            // 
            this.pnlCentro.Controls.Add(this.webNovedades);
            this.pnlCentro.Dock = DockStyle.Fill;
            this.pnlCentro.Location = new System.Drawing.Point(225, 135);
            this.pnlCentro.Name = "pnlCentro";
            this.pnlCentro.Size = new System.Drawing.Size(675, 465);
            this.pnlCentro.TabIndex = 3;
            // 
            // webNovedades
            // 
            this.webNovedades.Dock = DockStyle.Fill;
            this.webNovedades.Location = new System.Drawing.Point(0, 0);
            this.webNovedades.MinimumSize = new System.Drawing.Size(20, 20);
            this.webNovedades.Name = "webNovedades";
            this.webNovedades.Size = new System.Drawing.Size(675, 465);
            this.webNovedades.TabIndex = 0;
            this.webNovedades.WebBrowserShortcutsEnabled = false;
            // 
            // MenuPrincipal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.Controls.Add(this.pnlCentro);
            this.Controls.Add(this.pnlDatos);
            this.Controls.Add(this.ucBannerOfertas1);
            this.Controls.Add(this.lblSubtitulo);
            this.Name = "MenuPrincipal";
            this.Size = new System.Drawing.Size(900, 600);
            this.Load += new System.EventHandler(this.MenuPrincipal_Load);
            this.pnlDatos.ResumeLayout(false);
            this.pnlDatos.PerformLayout();
            ((ISupportInitialize)(this.picBanner)).EndInit();
            this.pnlCentro.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Label lblSubtitulo;
        private Briletia.Ventas.Cliente.JALTATOR.UserControls.UcBannerOfertas ucBannerOfertas1;
        private Panel pnlDatos;
        private PictureBox picBanner;
        private Label lblPedidosError;
        private Label lblContadores;
        private FlowLayoutPanel flpEnlaces;
        private Panel pnlCentro;
        private WebBrowser webNovedades;
        #endregion
    }
}
