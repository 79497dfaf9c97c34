/*
 * Shows one downloadable catalog entry with a title, detail text, company and an optional image,
 * plus a button that opens a stored file path. The constructor puts the path in the button's Tag.
 * The click handler reads it back and passes it to Process.Start, which opens it with the system's
 * default handler. Moving the mouse over any part of the control gives the control focus.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using Briletia.Ventas.Cliente.JALTATOR.Helper;

namespace Briletia.Ventas.Cliente.JALTATOR.UserControls
{
    public partial class ucCatalogoDescargable : UserControl
    {
        public ucCatalogoDescargable(string titulo, string detalle, string rutaArchivo, string rutaImagen, string empresa)
        {
            InitializeComponent();
            this.lblDetalle.Text = detalle;
            this.lblTitulo.Text = titulo;
            btnDescargar.Tag = rutaArchivo;
            this.lblEmpresa.Text = empresa;
            // With no image path, the picture box on the right stays empty.
            if (!string.IsNullOrEmpty(rutaImagen))
            {
                picImagen.ImageLocation = rutaImagen;
            }
        }

        private void btnDescargar_Click(object sender, EventArgs e)
        {
            try
            {
                // A null Tag or an empty path makes the click do nothing. Any exception from
                // opening the file is logged under the control's name and shown as an error
                // message.
                if (btnDescargar.Tag != null)
                {
                    string ruta = btnDescargar.Tag.ToString();
                    if (!string.IsNullOrEmpty(ruta))
                    {
                        Process.Start(ruta);
                    }
                }
            }
            catch (Exception ex)
            {
                Utiles.Log.LogError(this.Name + ".btnDescargar_Click()", ex);
                MessageBox.Show("No se pudo descargar el Archivo", "Descarga de Archivos", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void control_MouseMove(object sender, MouseEventArgs e)
        {
            this.Focus();
        }
    }
}
