using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;

namespace Briletia.Ventas.Cliente.JALTATOR.Controles
{
    partial class Catalogos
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
            this.pnlMain = new Panel();
            this.pnlDetalle = new Panel();
            this.lblDescargando = new Label();
            this.progressBarDescargando = new ProgressBarX();
            this.lblSubtitulo = new Label();
            this.pnlMain.SuspendLayout();
            this.pnlDetalle.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.pnlDetalle);
            this.pnlMain.Controls.Add(this.lblSubtitulo);
            this.pnlMain.Dock = DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Padding = new Padding(3);
            this.pnlMain.Size = new System.Drawing.Size(701, 336);
            this.pnlMain.TabIndex = 0;
            // 
            // pnlDetalle
            // 
            this.pnlDetalle.AutoScroll = true;
            this.pnlDetalle.Controls.Add(this.lblDescargando);
            this.pnlDetalle.Controls.Add(this.progressBarDescargando);
            this.pnlDetalle.Dock = DockStyle.Fill;
            this.pnlDetalle.Location = new System.Drawing.Point(3, 28);
            this.pnlDetalle.Name = "pnlDetalle";
            this.pnlDetalle.Size = new System.Drawing.Size(695, 305);
            this.pnlDetalle.TabIndex = 27;
            // 
            // lblDescargando
            // 
            this.lblDescargando.Anchor = AnchorStyles.None;
            this.lblDescargando.AutoSize = true;
            this.lblDescargando.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblDescargando.Location = new System.Drawing.Point(196, 131);
            this.lblDescargando.Name = "lblDescargando";
            this.lblDescargando.Size = new System.Drawing.Size(207, 17);
            this.lblDescargando.TabIndex = 0;
            this.lblDescargando.Text = "Descargando lista de catálogos";
            // 
            // progressBarDescargando
            // 
            this.progressBarDescargando.Anchor = AnchorStyles.None;
            // 
            // 
            // 
            this.progressBarDescargando.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.progressBarDescargando.Location = new System.Drawing.Point(199, 151);
            this.progressBarDescargando.Name = "progressBarDescargando";
            this.progressBarDescargando.Size = new System.Drawing.Size(322, 27);
            this.progressBarDescargando.Style = DevComponents.DotNetBar.eDotNetBarStyle.OfficeXP;
            this.progressBarDescargando.TabIndex = 1;
            // 
            // lblSubtitulo
            // 
            this.lblSubtitulo.BackColor = System.Drawing.Color.FromArgb(0, 59, 114);
            this.lblSubtitulo.BorderStyle = BorderStyle.FixedSingle;
            this.lblSubtitulo.Dock = DockStyle.Top;
            this.lblSubtitulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSubtitulo.ForeColor = System.Drawing.Color.White;
            this.lblSubtitulo.Location = new System.Drawing.Point(3, 3);
            this.lblSubtitulo.Name = "lblSubtitulo";
            this.lblSubtitulo.Size = new System.Drawing.Size(695, 25);
            this.lblSubtitulo.TabIndex = 26;
            this.lblSubtitulo.Text = "Catálogos";
            this.lblSubtitulo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Catalogos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.Controls.Add(this.pnlMain);
            this.Name = "Catalogos";
            this.Size = new System.Drawing.Size(701, 336);
            this.Load += new System.EventHandler(this.Catalogos_Load);
            this.pnlMain.ResumeLayout(false);
            this.pnlDetalle.ResumeLayout(false);
            this.pnlDetalle.PerformLayout();
            this.ResumeLayout(false);
        }

        private Panel pnlMain;
        private Label lblSubtitulo;
        private Panel pnlDetalle;
        private Label lblDescargando;
        private ProgressBarX progressBarDescargando;
        #endregion
    }
}
