/*
 * Downloads the latest package for an application from the TMActualizador web service and unpacks
 * it into a tmp folder. CopiarHelper then copies it over the application's folder, keeping backups
 * of replaced files. The form then records the server version in the application's config file and
 * starts the application again. Program sets AppName, VersionActual and the proxy properties
 * before the form is shown; if AppName is still empty on load, SearchAppToUpdate picks an
 * executable from the updater's own folder. Pressing Comenzar runs Actualizar on a separate thread
 * that marshals every control change back through Invoke.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip;
using Fenrora.Actualizador.TMActualizador;
using System.IO;
using System.Xml;
using System.Diagnostics;

namespace Fenrora.Actualizador
{
    public partial class frmActualizador : Form
    {
        private string versionActual;
        /// <summary>
        /// Version of the installed application, used to name the backup folder "Version
        /// &lt;value&gt;".
        /// </summary>
        public string VersionActual
        {
            get { return versionActual; }
            set { versionActual = value; }
        }

       
        /// <summary>
        /// Version string returned by the service; written into the UltimaVersion entry of the
        /// application's config.
        /// </summary>
        private string versionServidor;

        private string appName;
        public string AppName
        {
            get { return appName; }
            set { appName = value; }
        }

        /// <summary>
        /// Folder that is updated; the constructor defaults it to the folder of the updater
        /// assembly.
        /// </summary>
        private string ruta;
        public string Ruta
        {
            get { return ruta; }
            set { ruta = value; }
        }

        /// <summary>
        /// Zip package bytes from the service; null skips the unpack and copy stage.
        /// </summary>
        private byte[] arch;
        public string ProxyAdress { get; set; }
        public string ProxyPort { get; set; }
        public string ProxyUserName { get; set; }
        public string ProxyPassword { get; set; }

        public frmActualizador()
        {
            try
            {
                InitializeComponent();
                if (string.IsNullOrEmpty(Ruta))
                {
                    // CodeBase is a URI; LocalPath turns it into a file system path before the
                    // directory is taken.
                    Ruta = Path.GetDirectoryName(new Uri(System.Reflection.Assembly.GetExecutingAssembly().GetName().CodeBase).LocalPath);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Runs on the worker thread started by btnProcesar_Click. A failure while calling the
        /// service ends the run before any file changes. A later failure shows a message and leaves
        /// whatever was already copied. In every path the form is restored through Invoke, with the
        /// cancel button turned into Cerrar.
        /// </summary>
        private void Actualizar()
        {
            TMActualizador.Actualizador _servicio = null;
            //Actualizar los archivos del directorio
            try
            {

                _servicio = new TMActualizador.Actualizador();

                if (!string.IsNullOrEmpty(ProxyAdress))
                {
                    if (string.IsNullOrEmpty(ProxyPort))
                    {
                        _servicio.Proxy = new WebProxy(ProxyAdress);
                    }
                    else
                    {
                        // A non-numeric port makes Convert.ToInt32 throw; the catch below then
                        // shows the error and stops the update.
                        _servicio.Proxy = new WebProxy(ProxyAdress, Convert.ToInt32(ProxyPort));
                    }

                    if (!string.IsNullOrEmpty(ProxyUserName)) 
                    {
                        _servicio.Proxy.Credentials = new NetworkCredential(ProxyUserName, ProxyPassword);
                    }
                }

               
                // The service is queried by name without the extension, so "App.exe" becomes
                // "App"; Replace removes every ".exe" in the name.
                arch = _servicio.GetZipUltimaVersion(appName.Replace(".exe", ""));
                
                versionServidor = _servicio.GetVersionActual(appName.Replace(".exe", ""));
               

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                progressBar1.Invoke(new MethodInvoker(delegate() { progressBar1.Visible = false; this.Height = 180; btnCancelar.Enabled = true; btnCancelar.Text = "&Cerrar"; btnProcesar.Enabled = false; }));
                return;
            }

            #region Descarga y actualiza los archivos del servidor

            try
            {
                if (arch != null)
                {

                    DirectoryInfo _path = new DirectoryInfo(ruta);
                    // tmp is deleted and recreated, so leftovers from an earlier run cannot be
                    // copied.
                    DirectoryInfo tmp = new DirectoryInfo(Ruta + "\\tmp");

                    if (tmp.Exists)
                        tmp.Delete(true);

                    tmp.Create();

                    string archivo = _path.FullName + "\\Actualizacion.zip";

                    System.IO.File.WriteAllBytes(archivo, arch);

                    FastZip fz = new FastZip();
                    // The zip is written next to the application, extracted into tmp overwriting
                    // any existing file, and deleted right after.
                    fz.ExtractZip(archivo, tmp.FullName, FastZip.Overwrite.Always, null, "", "", true);

                    File.Delete(archivo);

                    CopiarHelper copiar = new CopiarHelper();
                    copiar.Origen = Ruta + "\\tmp";
                    copiar.Destino = Ruta + "\\";
                    copiar.Backup = Ruta + "\\Version " + VersionActual + "\\";

                    // UpdateComponents logs its own errors instead of throwing, so tmp is still
                    // removed when the copy is cancelled.
                    copiar.UpdateComponents();

                    tmp.Delete(true);

                }

                // The form is restored before the config step, whether or not a package arrived.
                progressBar1.Invoke(new MethodInvoker(delegate() { progressBar1.Visible = false; this.Height = 180; btnCancelar.Enabled = true; btnCancelar.Text = "&Cerrar"; btnProcesar.Enabled = false; }));
                //Completar el archivo configuración de la aplicación descargada
                if (!string.IsNullOrEmpty(appName))
                {
                    bool isVersionUpdated = false;

                    string ubicacionActual = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

                    XmlDocument xmlDoc = new XmlDocument();
                    // The config is looked up next to the updater assembly as <appName>.config,
                    // for example App.exe.config.
                    xmlDoc.Load(ubicacionActual + "\\" + appName + ".config");

                    foreach (XmlNode xmlItem in xmlDoc.DocumentElement)
                    {
                        if (xmlItem.Name.Equals("appSettings"))
                        {
                            foreach (XmlNode node in xmlItem.ChildNodes)
                            {
                                // Matches an appSettings entry whose first attribute value is
                                // UltimaVersion, such as add key="UltimaVersion" value="...", and
                                // overwrites its second attribute. The file is saved even when no
                                // entry matched.
                                if (node.Attributes != null && node.Attributes.Count > 1 && node.Attributes[0].Value.Equals("UltimaVersion"))
                                {
                                    node.Attributes[1].Value = versionServidor;
                                    isVersionUpdated = true;
                                    break;
                                }

                            }
                        }
                        if (isVersionUpdated)
                            break;
                    }

                    xmlDoc.Save(ubicacionActual + "\\" + appName + ".config");

                    ProcessStartInfo startInfo = new ProcessStartInfo();
                    startInfo.CreateNoWindow = false;
                    startInfo.UseShellExecute = false;
                    startInfo.FileName = Path.Combine(ubicacionActual, appName);
                    int id = Process.GetCurrentProcess().Id;
                    // The application is started with this updater's process ID as its only
                    // argument.
                    startInfo.Arguments = " " + id.ToString();
                    Process.Start(startInfo);

                }



            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                progressBar1.Invoke(new MethodInvoker(delegate() { progressBar1.Visible = false; this.Height = 180; btnCancelar.Enabled = true; btnCancelar.Text = "&Cerrar"; btnProcesar.Enabled = false; }));
            }
            #endregion
        }
        private void btnProcesar_Click(object sender, EventArgs e)
        {
            try
            {
                btnProcesar.Enabled = false;
                // The taller form reveals the progress bar; Actualizar and the load handler set
                // the height back to 180.
                this.Height = 222;
                btnCancelar.Enabled = false;
                progressBar1.Visible = true;
                progressBar1.MarqueeAnimationSpeed = 30;
                progressBar1.Style = ProgressBarStyle.Marquee;

                // The download runs off the UI thread, so the marquee keeps animating while it
                // works.
                Thread _th = new Thread(new ThreadStart(Actualizar));
                _th.Name = "Descargar Ultima versión Briletia Update";
                _th.Start();

            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message);
            }

        }
        private void frmActualizador_Load(object sender, EventArgs e)
        {
            try
            {                
                this.Height = 180;

                // An empty name means Program found no running process for the ID it was given.
                if (string.IsNullOrEmpty(appName))
                {
                    SearchAppToUpdate();
                }
                
                this.Text = "Actualizador de " + appName;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }
        /// <summary>
        /// Takes the first executable in the updater's folder whose name differs from the updater's
        /// own, falls back to the updater's name, and reads its version. FileVersionInfo gets the
        /// bare file name, which resolves against the current working directory rather than ruta.
        /// </summary>
        private void SearchAppToUpdate() 
        {
            try
            {
                 string ubicacionActual = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

                 DirectoryInfo info = new DirectoryInfo(ubicacionActual);
                 
                 foreach (FileInfo item in info.GetFiles("*.exe"))
                 {
                     if (item.Name != Assembly.GetExecutingAssembly().ManifestModule.Name)
                     {
                         appName = item.Name;
                         break;
                     }
                 }

                 if (string.IsNullOrEmpty(appName))
                     appName = Assembly.GetExecutingAssembly().ManifestModule.Name;

                 ruta = ubicacionActual;

                 FileVersionInfo fileInfo = FileVersionInfo.GetVersionInfo(appName);
                 versionActual = fileInfo.FileVersion;
               
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// After an update this button is relabelled Cerrar; with the control box hidden, it is the
        /// form's only close control.
        /// </summary>
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

    }
}
