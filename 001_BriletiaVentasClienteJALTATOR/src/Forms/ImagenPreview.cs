/*
 * Shows the image of one article, read either from a local file or from a web service. Once the
 * form is shown, RefreshImage asks ArticuloControlador for the article's image data and uses the
 * local path when it is set, otherwise the online path. The online path runs a BackgroundWorker
 * that tests the connection once, downloads the bytes and hands a decoded bitmap to the UI thread.
 * A request that arrives while the worker is busy is kept and started from RunWorkerCompleted, and
 * a failed connection test is repeated only after REINTENTAR_CONEXION minutes. On closing, the
 * form saves its layout and stores whether the preview should keep appearing automatically.
 */
using System;
using System.Windows.Forms;
using Briletia.Ventas.Cliente.JALTATOR.Productos;
using Briletia.Ventas.Cliente.JALTATOR.Controladores;
using System.ComponentModel;
using Briletia.Ventas.Cliente.JALTATOR.Helper;

namespace Briletia.Ventas.Cliente.JALTATOR.Forms
{
    public partial class ImagenPreview : Form
    {
        private int ARTICULO_ID;
        private BackgroundWorker BACKGROUND_WORKER;
        private BGWorkArguments WORK_ARGUMENT;
        /// <summary>
        /// Holds only the latest request made while the worker was busy; a newer request overwrites
        /// an older one that has not started yet.
        /// </summary>
        private BGWorkArguments WORK_PENDING_ARGUMENT;
        /// <summary>
        /// Time of the last connection test, whether it passed or failed; used to decide when a
        /// failed test may be retried.
        /// </summary>
        private DateTime PRUEBA_CONEXION;
        /// <summary>
        /// Null means no test has been made yet; DoWork tests the service only while this is null.
        /// </summary>
        private bool? CONEXION_OK = null;
        /// <summary>
        /// Minutes to wait after a failed connection test before testing again.
        /// </summary>
        private int REINTENTAR_CONEXION = 3;

        /// <summary>
        /// Set by CloseManual so that FormClosing keeps the AUTOMATICO value chosen by the caller
        /// instead of deriving it from the close reason.
        /// </summary>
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

        /// <summary>
        /// The worker is created once and reused for every online request. The handler passed in is
        /// assigned, not added, so it replaces any earlier subscriber of CerrandoX.
        /// </summary>
        public ImagenPreview(int articuloID, CerrandoXEventHandler onCerrarX)
        {
            InitializeComponent();
            this.ARTICULO_ID = articuloID;
            this.BACKGROUND_WORKER = new BackgroundWorker();
            this.BACKGROUND_WORKER.DoWork += new DoWorkEventHandler(backgroundWorker1_DoWork);
            this.BACKGROUND_WORKER.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorker1_RunWorkerCompleted);

            this.cerrandoXHandler = onCerrarX;
        }

        #region EVENTOS DEL FROM
        private void ImagenPreview_Load(object sender, EventArgs e)
        {
            UICustomizer customizer = new UICustomizer(Name);
            customizer.Customize(this);
        }

        /// <summary>
        /// Loading starts only after the form is visible, so the progress bar and message labels
        /// can be seen.
        /// </summary>
        private void ImagenPreview_Shown(object sender, EventArgs e)
        {
            this.RefreshImage(ARTICULO_ID);
        }

        public void CloseManual(bool mostrarAutomaticamente)
        {
            this.AUTOMATICO = mostrarAutomaticamente;
            CLOSE_MANUAL = true;
            this.Close();
        }

        /// <summary>
        /// Layout is saved only in the Normal window state. When the user closes the window,
        /// AUTOMATICO becomes false and CerrandoX is raised; any other close reason sets it to
        /// true.
        /// </summary>
        private void ImagenPreview_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.WindowState == FormWindowState.Normal)
            {
                UICustomizer customizer = new UICustomizer();
                customizer.FormName = this.Name;
                customizer.LoadUserConfig();
                customizer.Save(this);
            }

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

            Helper.SystemParametersHelper.SetImagenPreviewSiempreVisible(AUTOMATICO);
        }

        /// <summary>
        /// Runs on the worker thread, so every control change goes through Invoke or
        /// SetLabelSinConexion.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            Productos.Productos service = new Productos.Productos();
            service.Proxy = BriletiaJALTATORControlador.ObtenerProxy(Program.BriletiaJALTATORSesionView);

            #region Prueba de conexión del web service
            if (this.CONEXION_OK == null)
            {
                try
                {
                    service.ProbarConexion();
                    this.CONEXION_OK = true;
                    this.SetLabelSinConexion(false);
                }
                catch
                {
                    this.CONEXION_OK = false;
                    // Clearing Tag means a later request for the same path does not match Tag in
                    // RefreshImageOnline and is downloaded again.
                    this.Invoke((MethodInvoker)delegate
                    {
                        this.picImagen.ImageLocation = "";
                        this.picImagen.Tag = "";
                    });
                    this.SetLabelSinConexion(true);
                }

                this.PRUEBA_CONEXION = DateTime.Now;
            }
            #endregion

            // Starts as true so that a null buffer or a service exception also ends with the error
            // image.
            bool isError = true;
            if (CONEXION_OK == true)
            {
                try
                {
                    byte[] imageBuffer = service.GetImagen(WORK_ARGUMENT.ImagePath);
                    if (imageBuffer != null)
                    {
                        System.IO.MemoryStream image = null;
                        try
                        {
                            image = new System.IO.MemoryStream(imageBuffer);
                            System.Drawing.Image bitmap;
                            // The decoded image is copied into a new Bitmap so the picture no
                            // longer depends on the stream, which Image.FromStream needs to stay
                            // open.
                            using (System.Drawing.Image decoded = System.Drawing.Image.FromStream(image))
                            {
                                bitmap = new System.Drawing.Bitmap(decoded);
                            }
                            // The path is copied into a local before the delegate runs, so Tag
                            // gets the path that was downloaded.
                            string imagePath = this.WORK_ARGUMENT.ImagePath;
                            this.Invoke((MethodInvoker)delegate
                            {
                                this.picImagen.Image = bitmap;
                                this.picImagen.Tag = imagePath;
                            });
                            isError = false;
                        }
                        catch (Exception exImage)
                        {
                            isError = true;
                            Utiles.Log.LogError(Name + ".backgroundWorker1_DoWork()", exImage);
                        }
                        image.Close();
                    }
                }
                catch (Exception ex)
                {
                    Utiles.Log.LogError(Name + ".backgroundWorker1_DoWork()", ex);
                }

                if (isError)
                {
                    this.Invoke((MethodInvoker)delegate
                    {
                        this.picImagen.Image = Properties.Resources.errorImage;
                        this.picImagen.Tag = "";
                    });
                }
            }
        }

        /// <summary>
        /// Runs on the UI thread. Any error clears CONEXION_OK, so the next run tests the
        /// connection again.
        /// </summary>
        void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.progressBar1.Visible = false;

            if (e.Error != null)
            {
                this.CONEXION_OK = null;
            }

            if (this.WORK_PENDING_ARGUMENT != null)
            {
                this.WORK_ARGUMENT = this.WORK_PENDING_ARGUMENT;
                this.WORK_PENDING_ARGUMENT = null;
                // RefreshImageOnline pumps messages until the worker is done, so this call returns
                // only after the pending request has finished.
                this.RefreshImageOnline(this.WORK_ARGUMENT.ImagePath, this.WORK_ARGUMENT.Description);
            }
        }
        #endregion

        /// <summary>
        /// The path is compared with Tag ignoring case. For example, Tag "C:\IMG\A.JPG" and path
        /// "c:\img\a.jpg" match, so only the description changes and nothing is downloaded.
        /// </summary>
        private void RefreshImageOnline(string path, string descripcion)
        {
            try
            {
                if (this.picImagen.Tag != null)
                {
                    if (this.picImagen.Tag.ToString().ToUpper() == path.ToUpper())
                    {
                        this.lblDescripcion.Text = descripcion;
                        return;
                    }
                }

                this.lblDescripcion.Text = descripcion;

                if (BACKGROUND_WORKER.IsBusy)
                {
                    this.WORK_PENDING_ARGUMENT = new BGWorkArguments(path, descripcion);
                    return;
                }
                else
                {
                    // Example: a test failed at 10:00, so the retry time is 10:03. A call at 10:02
                    // keeps false and DoWork skips the download; a call at 10:04 resets the value
                    // to null and forces a new test.
                    if (this.CONEXION_OK != null && CONEXION_OK == false)
                    {
                        DateTime horaPruebaConexion = this.PRUEBA_CONEXION.AddMinutes(REINTENTAR_CONEXION);
                        if (DateTime.Now > horaPruebaConexion)
                        {
                            this.CONEXION_OK = null;
                        }
                    }
                }

                this.WORK_ARGUMENT = new BGWorkArguments(path, descripcion);
                BACKGROUND_WORKER.RunWorkerAsync();
                this.progressBar1.Visible = true;

                // Keeps the UI responding and lets RunWorkerCompleted run while the download is in
                // progress; the method returns only after the worker has finished.
                while (BACKGROUND_WORKER.IsBusy)
                {
                    Application.DoEvents();
                }
            }
            catch (Exception ex)
            {
                Utiles.Log.LogError(Name + ".RefreshImageOnline()", ex);
            }
        }

        private void RefreshImageOffline(string path, string descripcion)
        {
            try
            {
                lblDescripcion.Text = descripcion;
                // Tag is set even when the file does not exist, so repeated calls still go through
                // the file check.
                this.picImagen.Tag = path;

                if (System.IO.File.Exists(path))
                {
                    this.picImagen.ImageLocation = path;
                }
                else
                {
                    this.picImagen.ImageLocation = "";
                    this.picImagen.Image = Properties.Resources.errorImage;
                }
            }
            catch (Exception ex)
            {
                Utiles.Log.LogError(Name + ".RefreshImageOffline()", ex);
            }
        }

        /// <summary>
        /// A non-empty local path always takes priority over the online path.
        /// </summary>
        public void RefreshImage(int articuloID)
        {
            ArticuloControlador controlador = new ArticuloControlador();
            Views.ArticuloImagenView imagen = controlador.ObtenerDatosImagen(articuloID);
            if (!string.IsNullOrEmpty(imagen.ImagenRutaLocal))
            {
                RefreshImageOffline(imagen.ImagenRutaLocal, imagen.CodigoYDescripcion); //Busca en local
            }
            else
            {
                RefreshImageOnline(imagen.ImagenRutaOnline, imagen.CodigoYDescripcion); //Busca en línea
            }
        }

        delegate void SetLabelSinConexionCallback(bool visible);
        /// <summary>
        /// Called from DoWork, so when the call comes from another thread it re-invokes itself on
        /// the UI thread.
        /// </summary>
        private void SetLabelSinConexion(bool visible)
        {
            if (this.lblSinConexion.InvokeRequired)
            {
                SetLabelSinConexionCallback d = new SetLabelSinConexionCallback(SetLabelSinConexion);
                this.Invoke(d, new object[] { visible });
            }
            else
            {
                this.lblSinConexion.Visible = visible;
            }

        }
    }
}
