namespace Briletia.Ventas.Cliente.JALTATOR.Controles
{
    partial class Actualizar2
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Actualizar2));
            this.btnActualizar = new System.Windows.Forms.Button();
            this.pnlCabecera = new System.Windows.Forms.Panel();
            this.lblAvance = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lstProceso = new System.Windows.Forms.ListView();
            this.icon = new System.Windows.Forms.ColumnHeader();
            this.Entidad = new System.Windows.Forms.ColumnHeader();
            this.Estado = new System.Windows.Forms.ColumnHeader();
            this.Bytes = new System.Windows.Forms.ColumnHeader();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.colPorc = new System.Windows.Forms.ColumnHeader();
            this.pnlCabecera.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnActualizar
            // 
            this.btnActualizar.Location = new System.Drawing.Point(228, 41);
            this.btnActualizar.Name = "btnActualizar";
            this.btnActualizar.Size = new System.Drawing.Size(211, 23);
            this.btnActualizar.TabIndex = 0;
            this.btnActualizar.Text = "&Descargar y Actualizar";
            this.btnActualizar.UseVisualStyleBackColor = true;
            this.btnActualizar.Click += new System.EventHandler(this.btnActualizar_Click);
            // 
            // pnlCabecera
            // 
            this.pnlCabecera.Controls.Add(this.lblAvance);
            this.pnlCabecera.Controls.Add(this.label1);
            this.pnlCabecera.Controls.Add(this.btnActualizar);
            this.pnlCabecera.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCabecera.Location = new System.Drawing.Point(0, 0);
            this.pnlCabecera.Name = "pnlCabecera";
            this.pnlCabecera.Size = new System.Drawing.Size(780, 79);
            this.pnlCabecera.TabIndex = 2;
            // 
            // lblAvance
            // 
            this.lblAvance.AutoSize = true;
            this.lblAvance.Location = new System.Drawing.Point(3, 51);
            this.lblAvance.Name = "lblAvance";
            this.lblAvance.Size = new System.Drawing.Size(60, 13);
            this.lblAvance.TabIndex = 2;
            this.lblAvance.Text = "No iniciado";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(436, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Seleccione descargar y actualizar para obtener la última versión de productos, precios, etc.";
            // 
            // lstProceso
            // 
            this.lstProceso.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.icon,
            this.Entidad,
            this.Estado,
            this.Bytes,
            this.colPorc});
            this.lstProceso.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstProceso.GridLines = true;
            this.lstProceso.Location = new System.Drawing.Point(0, 79);
            this.lstProceso.Name = "lstProceso";
            this.lstProceso.Size = new System.Drawing.Size(780, 329);
            this.lstProceso.SmallImageList = this.imageList1;
            this.lstProceso.TabIndex = 0;
            this.lstProceso.UseCompatibleStateImageBehavior = false;
            this.lstProceso.View = System.Windows.Forms.View.Details;
            // 
            // icon
            // 
            this.icon.Text = "";
            this.icon.Width = 30;
            // 
            // Entidad
            // 
            this.Entidad.Text = "Descripción";
            this.Entidad.Width = 200;
            // 
            // Estado
            // 
            this.Estado.Text = "Estado";
            this.Estado.Width = 300;
            // 
            // Bytes
            // 
            this.Bytes.Text = "Bytes";
            this.Bytes.Width = 100;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Apply_16x16.png");
            this.imageList1.Images.SetKeyName(1, "Cancel_16x16.png");
            this.imageList1.Images.SetKeyName(2, "Open2_16x16.png");
            this.imageList1.Images.SetKeyName(3, "EditDataSource_16x16.png");
            // 
            // colPorc
            // 
            this.colPorc.Text = "%";
            // 
            // Actualizar2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lstProceso);
            this.Controls.Add(this.pnlCabecera);
            this.Name = "Actualizar2";
            this.Size = new System.Drawing.Size(780, 408);
            this.pnlCabecera.ResumeLayout(false);
            this.pnlCabecera.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnActualizar;
        private System.Windows.Forms.Panel pnlCabecera;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListView lstProceso;
        private System.Windows.Forms.ColumnHeader icon;
        private System.Windows.Forms.ColumnHeader Entidad;
        private System.Windows.Forms.ColumnHeader Estado;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Label lblAvance;
        private System.Windows.Forms.ColumnHeader Bytes;
        private System.Windows.Forms.ColumnHeader colPorc;
    }
}
