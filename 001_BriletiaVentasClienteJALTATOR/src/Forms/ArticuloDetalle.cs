using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Briletia.Ventas.Cliente.JALTATOR.Controladores;
using Briletia.Ventas.Cliente.JALTATOR.Helper;
using Briletia.Ventas.Cliente.JALTATOR.Views;

namespace Briletia.Ventas.Cliente.JALTATOR.Forms
{
    /// <summary>
    /// Ventana de detalle del producto (marca, rubros, especificaciones y vehículos), gemela de
    /// ImagenPreview: se abre sin modo, se cambia de artículo con CambiarArticulo y guarda su tamaño,
    /// su posición y si debe abrirse sola (SLAX_ARTICULODETALLE_STYLE / _AUTO).
    /// </summary>
    public partial class ArticuloDetalle : Form
    {
        private int ARTICULO_ID;

        private bool CLOSE_MANUAL = false;
        private bool AUTOMATICO = true;

        public delegate void CerrandoXEventHandler(object sender, EventArgs e);
        event CerrandoXEventHandler cerrandoXHandler;
        public event CerrandoXEventHandler CerrandoX
        {
            add
            {
                cerrandoXHandler += value;
            }

            remove
            {
                cerrandoXHandler -= value;
            }
        }

        public ArticuloDetalle(int articuloID, CerrandoXEventHandler onCerrarX)
        {
            InitializeComponent();
            this.ARTICULO_ID = articuloID;
            this.dgvEspecificaciones.AutoGenerateColumns = false;
            this.dgvVehiculos.AutoGenerateColumns = false;

            // As in ImagenPreview, the handler passed in is raised only when the user closes the
            // window.
            this.cerrandoXHandler = onCerrarX;
        }

        #region EVENTOS DEL FORM
        private void ArticuloDetalle_Load(object sender, EventArgs e)
        {
            int width, height, locationX, locationY;
            if (SystemParametersHelper.ConfigurarEstiloArticuloDetalle(out width, out height, out locationX, out locationY))
            {
                this.StartPosition = FormStartPosition.Manual;
                this.Size = new Size(width, height);
                this.Location = new Point(locationX, locationY);
            }
        }

        private void ArticuloDetalle_Shown(object sender, EventArgs e)
        {
            this.CambiarArticulo(ARTICULO_ID);
        }

        public void CloseManual(bool mostrarAutomaticamente)
        {
            this.AUTOMATICO = mostrarAutomaticamente;
            CLOSE_MANUAL = true;
            this.Close();
        }

        private void ArticuloDetalle_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Size and position are saved only in the Normal state.
            if (this.WindowState == FormWindowState.Normal)
            {
                SystemParametersHelper.GuardarEstiloArticuloDetalle(this.Width, this.Height, this.Left, this.Top);
            }

            // Same rule as ImagenPreview: a user clicking X turns automatic opening off, any other
            // close reason turns it on, and CloseManual decides by its argument.
            if (!CLOSE_MANUAL)
            {
                if (e.CloseReason == CloseReason.UserClosing)
                {
                    AUTOMATICO = false;
                    if (cerrandoXHandler != null) { cerrandoXHandler(sender, e); }
                }
                else
                {
                    AUTOMATICO = true;
                }
            }

            SystemParametersHelper.SetArticuloDetalleSiempreVisible(AUTOMATICO);
        }
        #endregion

        /// <summary>
        /// Muestra el detalle de otro artículo en la misma ventana.
        /// </summary>
        public void CambiarArticulo(int articuloID)
        {
            try
            {
                this.ARTICULO_ID = articuloID;
                ArticuloControlador controlador = new ArticuloControlador();
                ArticuloViewDetalle detalle = controlador.ObtenerDetalle(articuloID);

                this.lblDescripcion.Text = detalle.Codigo + " - " + detalle.Descripcion;
                this.lblMarcaVal.Text = detalle.Marca;
                this.lblRubrosVal.Text = detalle.RubrosComoTexto;

                // The note lines are split on '\r' only, so keys and values are trimmed for display.
                if (detalle.Especificaciones != null)
                    this.dgvEspecificaciones.DataSource = detalle.Especificaciones.Select(x => new { Clave = x.Key.Trim(), Valor = x.Value.Trim() }).ToList();
                else
                    this.dgvEspecificaciones.DataSource = null;

                this.dgvVehiculos.DataSource = detalle.Vehiculos;
            }
            catch (Exception ex)
            {
                Utiles.Log.LogError(Name + ".CambiarArticulo()", ex);
            }
        }
    }
}
