/*
 * Shows a scrollable column of offer pictures taken from a web page whose address is a system
 * parameter. Load starts a foreground thread that only marshals back to the UI thread, where an
 * off-screen WebBrowser is created and navigated. DocumentCompleted then collects the image
 * addresses, drops the browser, fills Flow with one clickable PictureBox per address, hides the
 * loading picture and joins the thread. The outcome is reported through ProcesoExitoso or, after
 * logging a caught exception, through ProcesoConErorres. Clicking any picture opens the same promo
 * page.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Briletia.Ventas.Cliente.JALTATOR.Utiles;
using System.Linq;
using Briletia.Ventas.Cliente.JALTATOR.Helper;
using System.Threading;

namespace Briletia.Ventas.Cliente.JALTATOR.UserControls
{
    public partial class UcBannerOfertas : UserControl
    {
        /// <summary>
        /// Worker started in Load. DocumentCompleted joins it and sets it to null, but only on the
        /// success path.
        /// </summary>
        System.Threading.Thread t1;

        #region Propiedades
        /// <summary>
        /// Browser used only to read the page. DocumentCompleted stops it and sets it back to null
        /// once the picture addresses have been collected.
        /// </summary>
        private WebBrowser web { get; set; }
        public int? ImagenWidth { get; set; }
        public int? ImagenHeight { get; set; }
        public int? FlowWidth { get; set; }
        public int? FlowHeight { get; set; }
        #endregion

        #region Variables
        /// <summary>
        /// Raised on the UI thread after the pictures are added to Flow. Subscribers are held in
        /// the private field below, and the event is raised only when that field is not null.
        /// </summary>
        public event SuccessfulEventHandler ProcesoExitoso
        {
            add { procesoExitoso += value; }
            remove { procesoExitoso -= value; }
        }
        public delegate void SuccessfulEventHandler();
        private SuccessfulEventHandler procesoExitoso;
        #endregion
        #region Variables
        /// <summary>
        /// Raised with the caught exception when starting the worker, loading the page, reading the
        /// parameters or building the pictures fails. The error is logged first, and ProcesoExitoso
        /// is not raised on that path.
        /// </summary>
        public event FailedHandlerCancela ProcesoConErorres
        {
            add { procesoConErrores += value; }
            remove { procesoConErrores -= value; }
        }
        public delegate void FailedHandlerCancela(Exception ex);
        private FailedHandlerCancela procesoConErrores;
        #endregion

        #region Inicializacion
        /// <summary>
        /// With FlowWidth set, equal minimum and maximum sizes pin the width, and their height of 0
        /// leaves the height unconstrained. Otherwise the width becomes 225 with a 255 maximum.
        /// Height keeps the designer's 278 unless FlowHeight is set.
        /// </summary>
        public UcBannerOfertas()
        {
            InitializeComponent();

            if (FlowWidth.HasValue)
            {
                this.Width = FlowWidth.Value;
                this.MaximumSize = new System.Drawing.Size(FlowWidth.Value, 0);
                this.MinimumSize = new System.Drawing.Size(FlowWidth.Value, 0);
            }
            else
            {
                this.Width = 225;
                this.MaximumSize = new System.Drawing.Size(255, 0);
                this.MaximumSize = new System.Drawing.Size(255, 0);
            }

   
            if (FlowHeight.HasValue)
                this.Height = FlowHeight.Value;
            
        }

        private void UcBannerOfertas_Load(object sender, EventArgs e)
        {
            try
            {
                t1 = new Thread(new ThreadStart(Incializacion));
                // The thread does nothing besides the Invoke call. As a foreground thread, it
                // keeps the process alive until that call returns.
                t1.IsBackground = false;
                t1.Start();
            }
            catch (Exception ex)
            {
                Utiles.Log.LogError(this.Name + "UcBannerOfertas_Load()", ex);
                if (procesoConErrores != null)
                    procesoConErrores(ex);
            }
                
        }

        

        private void Incializacion()
        {
            // Invoke blocks the worker until Incializacion_WebBrowser has run on the thread that
            // created this control, which is where the WebBrowser has to be created.
            this.Invoke(new d1(Incializacion_WebBrowser));
           
        }
        private delegate void d1();
        /// <summary>
        /// The page address comes from JALTATOR_URL_PROMO_WEB. A missing parameter or an empty value
        /// is logged and reported through ProcesoConErorres. The handler is attached before
        /// Navigate so the first completion is not missed.
        /// </summary>
        public void Incializacion_WebBrowser()
        {
            try
            {
                web = new WebBrowser();
                web.DocumentCompleted += DocumentCompleted;
                Briletia.Ventas.Cliente.JALTATOR.EF.SystemParameters val = SystemParametersHelper.DevolverSystemParameters("JALTATOR_URL_PROMO_WEB");
                if (val != null)
                {
                    if (!string.IsNullOrEmpty(val.Valor))
                        web.Navigate(val.Valor.ToString());
                    else
                        throw new Exception("Falta el valor del parámetro JALTATOR_URL_PROMO_WEB");
                }
                else
                    throw new Exception("El parámetro JALTATOR_URL_PROMO_WEB no existe");

            }
            catch (Exception ex)
            {
                Utiles.Log.LogError(this.Name + "Incializacion_WebBrowser()", ex);
                if (procesoConErrores != null)
                    procesoConErrores(ex);
            }
        }
        private void DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            try
            {
                // DocumentCompleted can fire more than once for one navigation, for example for
                // frames. Only a call that sees the whole document Complete builds the banner.
                if (web.ReadyState == WebBrowserReadyState.Complete)
                {
                    HtmlDocument document = web.Document;

                    var divs = document.GetElementsByTagName("div");
                    var lstimagenes = new List<string>();

                    foreach (HtmlElement rec in divs)
                    {
                        string classname = rec.GetAttribute("classname");
                        if (!string.IsNullOrEmpty(classname))
                        {
                            classname = classname.ToUpper();
                            // The whole class value must equal OFERTA, in any letter case. A div
                            // carrying several classes, such as "oferta nueva", is skipped.
                            if (classname == "OFERTA")
                            {
                                var images = rec.GetElementsByTagName("img");
                               
                                foreach (HtmlElement image in images)
                                {
                                    string name = image.GetAttribute("alt");
                                    if (!string.IsNullOrEmpty(name))
                                    {
                                        name = name.ToUpper();
                                        // Only images whose alt text is TOP, in any letter case,
                                        // are taken, in document order. Their src becomes a
                                        // picture address.
                                        if (name == "TOP")
                                            lstimagenes.Add(image.GetAttribute("src"));
                                    }
                                }
                            }
                        }
                    }
                    while (web.ReadyState != WebBrowserReadyState.Complete)
                        Application.DoEvents();

                    Application.DoEvents();
                    // The browser is stopped and released before the pictures are built, because
                    // the page is no longer needed.
                    web.Stop();
                    GC.SuppressFinalize(web);
                    this.Controls.Remove(web);
                    web = null;
                    // If no offer image was found, AddControls throws here. The loading picture
                    // then stays visible, t1 is not joined, and only ProcesoConErorres is raised.
                    AddControls(lstimagenes);
                    ImagenCargando.Visible = false;
                    // The worker's only call, the Invoke, has already returned by the time this
                    // event runs, so Join only waits for that thread to finish exiting.
                    t1.Join();
                    t1 = null;
                    if (procesoExitoso != null)
                    {
                        procesoExitoso();
                    }
                }
            }
            catch (Exception ex)
            {
                Utiles.Log.LogError(this.Name + "UcBannerOfertas.DocumentCompleted()", ex);
                if (procesoConErrores != null)
                    procesoConErrores(ex);
            }
        }
        /// <summary>
        /// An empty list throws, and the caller reports it as a failure. JALTATOR_IMAGEN_PROMO_WEB
        /// holds "width,height", and each picture is 20 narrower than the width. For example,
        /// "240,160" gives 220×160. A value without a comma or with non-numeric parts throws on the
        /// first picture.
        /// </summary>
        private void AddControls(List<string> array)
        {
            if (array.Count == 0)
                throw new Exception("No hay ofertas");
            
            
            Briletia.Ventas.Cliente.JALTATOR.EF.SystemParameters val = SystemParametersHelper.DevolverSystemParameters("JALTATOR_IMAGEN_PROMO_WEB");
            
            string resolution = "";
            string[] width_height = null;
            if (val != null)
            {
                resolution = val.Valor.ToString();
                width_height = resolution.Split(',');
            }


           
            // One PictureBox is created per address and added to Flow in list order, where the
            // panel wraps them. Each image loads from ImageLocation and is stretched to its box.
            for (int i = 0; i < array.Count(); i++)
            {           
                PictureBox pic = new PictureBox();
                if (width_height != null)
                {
                    pic.Height = Convert.ToInt32(width_height[1]);
                    pic.Width = Convert.ToInt32(width_height[0]) - 20;
                }
                else
                {
                    // Fallback size used when JALTATOR_IMAGEN_PROMO_WEB does not exist.
                    pic.Height = 154;
                    pic.Width = 222;
                }
                pic.ImageLocation = array[i];
                pic.SizeMode = PictureBoxSizeMode.StretchImage;
                pic.Cursor = System.Windows.Forms.Cursors.Hand;
                // Hovering a picture also focuses Flow, so the mouse wheel keeps scrolling the
                // panel.
                pic.MouseEnter += new EventHandler(Flow_MouseEnter);
                pic.Click += new EventHandler(picOferta_Click);
                Flow.Controls.Add(pic);

            }
        }
        #endregion
        #region Funcionalidad

        /// <summary>
        /// Every picture opens the same JALTATOR_URL_PROMO_WEB page, not its own src. A missing or
        /// empty parameter does nothing, and errors are only logged, with no event raised.
        /// </summary>
        private void picOferta_Click(object sender, EventArgs e)
        {
            try
            {
                Briletia.Ventas.Cliente.JALTATOR.EF.SystemParameters val = SystemParametersHelper.DevolverSystemParameters("JALTATOR_URL_PROMO_WEB");
                string url = "";
                if (val != null)
                    if (!string.IsNullOrEmpty(val.Valor))
                        url = val.Valor.ToString();

                if (!string.IsNullOrEmpty(url))
                    System.Diagnostics.Process.Start(url);
                
            }
            catch (Exception ex)
            {
                Utiles.Log.LogError(this.Name + ".picOferta_Click()", ex);
            }
        }

        private void Flow_MouseEnter(object sender, EventArgs e)
        {
            Flow.Focus();
        }
        #endregion
    }
}
