/*
 * Shows a marquee progress indicator while the web service is asked for the logged-in user's
 * digital catalogs, then lists one downloadable-catalog item per returned entry. On load the
 * header is styled and CargarCatalogos builds a service client with the session proxy, probes the
 * connection synchronously and starts an asynchronous request. The completion handler turns the
 * JSON result into CatalogoArchivo entries and adds them to pnlDetalle. Failures at either stage
 * are logged and reported in a message box.
 */
namespace Briletia.Ventas.Cliente.JALTATOR.Controles
{
    using Helper;
    using Interfaces;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Reflection;
    using System.Web.Script.Serialization;
    using System.Web.Services.Protocols;
    using System.Windows.Forms;
    using UserControls;
    using Utiles;
    using Controladores;
    using Ventas;

    public partial class Catalogos : Base
    {
        public Catalogos()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The empty catch means a failure while styling stops the load silently: CargarCatalogos
        /// is never reached and no message is shown.
        /// </summary>
        private void Catalogos_Load(object sender, EventArgs e)
        {
            try
            {
                this.lblSubtitulo.BackColor = Globales.ColorPaneles;
                this.lblSubtitulo.ForeColor = Color.White;
                this.progressBarDescargando.ProgressType = DevComponents.DotNetBar.eProgressItemType.Marquee;//Se establece de manera dinamica el ProgessType para poder cambiar el color de la barra.

                this.CargarCatalogos();
            }
            catch { }
        }

        private void CargarCatalogos()
        {
            // Stays false until ProbarConexion returns, so the general catch can tell a failed
            // proxy setup or probe ("Sin Conexión") from a failure while starting the request.
            bool hijoNoNulo = false;
            try
            {
                Briletia.Ventas.Cliente.JALTATOR.Ventas.Ventas v = new Briletia.Ventas.Cliente.JALTATOR.Ventas.Ventas();
                v.Proxy = BriletiaJALTATORControlador.ObtenerProxy(Program.BriletiaJALTATORSesionView);
                // Set before the probe, so a service that does not answer holds the screen 15 seconds at most.
                v.Timeout = 15000; //15segundos
                v.ProbarConexion();
                hijoNoNulo = true;

                // The handler is attached before the request is started, so the completion cannot
                // be raised before anyone listens for it.
                v.ObtenerCatalogosDigitalesCompleted += new ObtenerCatalogosDigitalesCompletedEventHandler(v_ObtenerCatalogosDigitalesCompleted);
                // If the user's Id has no value, .Value throws here after the probe succeeded, so
                // it is reported as a failed download rather than as no connection.
                v.ObtenerCatalogosDigitalesAsync(Globales.UsuarioLogueado.Id.Value, Globales.UsuarioLogueado.Email);
            }
            catch (SoapException ex)
            {
                this.progressBarDescargando.Visible = false; //Se oculta la barra.
                this.lblDescargando.Visible = false; //Se oculta el lbl.
                Log.LogError(MethodInfo.GetCurrentMethod().Name, ex);
                MessageBox.Show(Configuracion.GetExcepcionInfo(ex), "Briletia Ventas", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                this.progressBarDescargando.Visible = false; //Se oculta la barra.
                this.lblDescargando.Visible = false; //Se oculta el lbl.
                if (hijoNoNulo)
                {
                    Log.LogError(MethodInfo.GetCurrentMethod().Name, ex);
                    MessageBox.Show("No se pudo descargar la lista de catalogos.", "Briletia Ventas", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    Log.LogError(MethodInfo.GetCurrentMethod().Name, new Exception("Sin Conexión"));
                    MessageBox.Show("No se pudo conectar al Servicio. Verifique su conexión y vuelva a intentarlo", "Briletia Ventas", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        private void v_ObtenerCatalogosDigitalesCompleted(object sender, ObtenerCatalogosDigitalesCompletedEventArgs e)
        {
            try
            {
                this.progressBarDescargando.Visible = false; //Se oculta la barra.
                this.lblDescargando.Visible = false; //Se oculta el lbl.

                // Reading e.Result rethrows a failure of the asynchronous call, which then lands
                // in the catches below; the indicator is already hidden by then.
                String jsonCatalogosDigitales = e.Result;
                JavaScriptSerializer obj = new JavaScriptSerializer();
                List<CatalogoArchivo> catalogoArchivosDescargarTemp = obj.Deserialize<List<CatalogoArchivo>>(jsonCatalogosDigitales);

                // A null or empty list leaves the panel blank with no message.
                if (catalogoArchivosDescargarTemp != null && catalogoArchivosDescargarTemp.Count > 0)
                {
                    ucCatalogoDescargable ucCatalogoDescargable = null;
                    // Walks the list backwards because docked controls added later end up on top:
                    // entries A, B, C are added as C, B, A and appear top to bottom as A, B, C.
                    for (int i = catalogoArchivosDescargarTemp.Count - 1; i >= 0; i--)
                    {
                        ucCatalogoDescargable = new ucCatalogoDescargable(
                            catalogoArchivosDescargarTemp[i].Descripcion,
                            catalogoArchivosDescargarTemp[i].Nota,
                            catalogoArchivosDescargarTemp[i].RutaArchivo,
                            catalogoArchivosDescargarTemp[i].RutaImagen,
                            catalogoArchivosDescargarTemp[i].EmpresaNombre);
                        ucCatalogoDescargable.Dock = DockStyle.Top;
                        this.pnlDetalle.Controls.Add(ucCatalogoDescargable);
                    }

                    // After the loop this holds the item for index 0, the topmost entry; the Count
                    // check above guarantees it is not null.
                    ucCatalogoDescargable.Focus();
                }
            }
            catch (SoapException ex)
            {
                // Logged under the name of the method that started the request.
                Log.LogError("CargarCatalogos", ex);
                MessageBox.Show(Configuracion.GetExcepcionInfo(ex), "Briletia Ventas", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                Log.LogError("CargarCatalogos", ex);
                MessageBox.Show("No se pudo descargar la lista de catalogos.", "Briletia Ventas", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
