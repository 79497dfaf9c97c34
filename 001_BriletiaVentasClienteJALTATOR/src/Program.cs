/*
 * Starts the desktop client: it opens a session through the controller, checks and repairs the
 * per-user configuration, and then either finishes an update handed over on the command line or
 * looks for a new one. After that it warns about a reset configuration and about clashing regional
 * number formats, and runs the main form or the registration form. The session view and controller
 * are static, so the rest of the program can reach the logged-in state created here. This program
 * launches the updater with its own process id, and when started with an argument it treats that
 * argument as a process id to end, then migrates the database and swaps in a newer updater
 * executable. Any exception that escapes these steps is shown and logged, and the process ends
 * with exit code 1.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Configuration;
using System.Diagnostics;
using Fenrora.Actualizador.DB;
using Briletia.Ventas.Cliente.JALTATOR.Actualizador;
using Briletia.Ventas.Cliente.JALTATOR.Controladores;
using Briletia.Ventas.Cliente.JALTATOR.Utiles;
using Briletia.Ventas.Cliente.JALTATOR.Helper;
using Briletia.Ventas.Cliente.JALTATOR.Forms;
using System.Globalization;
using Briletia.Ventas.Cliente.JALTATOR.Views;
using System.IO;


namespace Briletia.Ventas.Cliente.JALTATOR
{
    static class Program
    {
        /// <summary>
        /// Punto de entrada principal para la aplicación.
        /// </summary>
        /// 
        public static BriletiaJALTATORView BriletiaJALTATORSesionView = null;
        /// <summary>
        /// Shared session state. The controller is built when the class is first used, and the view
        /// above is filled once in Main from IniciarSesion. The proxy lookup and the Usuario check
        /// later in Main both read that view, so it must be set before them.
        /// </summary>
        public static BriletiaJALTATORControlador BriletiaJALTATORSesionController = new BriletiaJALTATORControlador();

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Set only when a malformed per-user configuration file had to be deleted; the warning
            // it triggers is shown after the update steps.
            Boolean flag = false;


            try
            {
                Splash.MostrarInfo("Iniciando Briletia Ventas");
                // If the conversion yields null, the NewsUrl assignment below throws and the outer
                // catch ends the program.
                BriletiaJALTATORSesionView = Utils.ActionResultToView<BriletiaJALTATORView>(BriletiaJALTATORSesionController.IniciarSesion());
                Actualizador.Actualizador actualizador = new Actualizador.Actualizador();
                // Keeps the updater URL up to and including its last slash and appends the
                // changelog page, so a Url of a/b/version.xml gives a/b/changeloguser.html. With
                // no slash, LastIndexOf returns -1, the +1 makes it 0, and only the page name
                // remains.
                string sURLNews = actualizador.Url.Substring(0, actualizador.Url.LastIndexOf('/') + 1) + "changeloguser.html";
                BriletiaJALTATORSesionView.NewsUrl = sURLNews;

                Log.LogDebug("Iniciando Programa");

                /* 
                 * Commandline es el que utilizaba el Actualizador
                 * mientras estaba dentro de Main.cs.
                 * Se está conservando para evitar romper el programa.
                 */
                String[] Commandline = Environment.GetCommandLineArgs();

                try
                {
                    Splash.MostrarInfo("Verificando configuración...");
                    // Opening both user-level configurations forces them to be parsed, so a
                    // malformed file surfaces here as a ConfigurationErrorsException that names
                    // it.
                    System.Configuration.ConfigurationManager.OpenExeConfiguration(System.Configuration.ConfigurationUserLevel.PerUserRoamingAndLocal);
                    System.Configuration.ConfigurationManager.OpenExeConfiguration(System.Configuration.ConfigurationUserLevel.PerUserRoaming);
                }
                catch (ConfigurationErrorsException ex)
                {
                    Splash.MostrarInfo("Reestableciendo configuración...");
                    Log.LogError("Reestableciendo configuracion de " + ex.Filename + " en Program.Main()", ex);
                    // Deleting the malformed file lets the configuration system start from
                    // defaults, and flag records this for the later warning. Any other exception
                    // is only logged, and startup goes on.
                    System.IO.File.Delete(ex.Filename);
                    flag = true;
                    Splash.MostrarInfo("Configuración reestablecida");
                }
                catch (Exception ex)
                {
                    Log.LogError("Validar configuracion en Program.Main()", ex);
                }

                /*
                 * Si hay más de un parámetro, se interpreta
                 * que el usuario actualizó y hay que finalizar
                 * los procesos pendientes.
                 */
                if (Commandline.Count() > 1)
                {
                    /* Matar los demás procesos */
                    Splash.MostrarInfo("Finalizando Actualización");
                    // GetCommandLineArgs puts the program path at index 0, so this branch runs
                    // whenever at least one argument was passed. The first argument is read as a
                    // process id, in the same form this program uses when it launches the updater
                    // with its own id.
                    Log.LogDebug("Buscando Actualizador...");
                    Process[] procesos = Process.GetProcesses();
                    foreach (Process p in procesos)
                    {
                        Log.LogDebug("Process: " + p.Id.ToString());
                        // Ids are compared as text, and the argument is not trimmed, so a
                        // non-numeric or padded value matches nothing and no process is ended.
                        // Only the first match is killed.
                        if (p.Id.ToString().Trim() == Commandline[1])
                        {
                            p.Kill();
                            break;
                        }
                    }

                    // Limpiar directorio Logs/ErrorLog
                    string logDir = AppDomain.CurrentDomain.BaseDirectory + "\\Logs\\ErrorLog\\";
                    if (System.IO.Directory.Exists(logDir))
                    {
                        // The error log folder is removed recursively after an update.
                        // Log.LogError recreates it on its next write, and the database messages
                        // below go to Logs, outside this folder.
                        System.IO.Directory.Delete(logDir, true);
                    }

                    Splash.MostrarInfo("Verificando Base de Datos...");

                    /* Verificar la BD */
                    DBUpdate dbUpdate = new DBUpdate();
                    // The migration messages are appended to the daily file in Logs. Any exception
                    // here reaches the outer catch and stops startup.
                    List<String> sMensajes = dbUpdate.EjecutarActualizacion();
                    Log.LogDBUpdate(sMensajes);

                    // Ver si hay que cambiar el actualizador.
                    string sFileActualizadorNuevo = AppDomain.CurrentDomain.BaseDirectory + "\\Fenrora.Actualizador.New.exe";
                    string sFileActualizadorActual = AppDomain.CurrentDomain.BaseDirectory + "\\Fenrora.Actualizador.exe";

                    // A newer updater arrives beside the current one under the .New name. In every
                    // outcome below the .New file is gone afterwards, either moved over the
                    // current one or deleted.
                    if (System.IO.File.Exists(sFileActualizadorNuevo))
                    {
                        // If the current updater file is missing, GetVersionInfo throws
                        // FileNotFoundException, which the outer catch turns into an exit.
                        FileVersionInfo fileVersionActual = System.Diagnostics.FileVersionInfo.GetVersionInfo(sFileActualizadorActual);
                        FileVersionInfo fileVersionNuevo = System.Diagnostics.FileVersionInfo.GetVersionInfo(sFileActualizadorNuevo);

                        // Versions are compared as plain strings, so any difference, older or
                        // newer, prompts the user.
                        if (fileVersionActual.FileVersion != fileVersionNuevo.FileVersion)
                        {
                            DialogResult sRespuesta = MessageBox.Show("Hay una nueva versión del actualizador. ¿Desea reemplazarlo con la última versión?", "Actualización", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                            if (sRespuesta == System.Windows.Forms.DialogResult.Yes)
                            {
                                // Delete comes first because File.Move fails when the destination
                                // already exists.
                                System.IO.File.Delete(sFileActualizadorActual);
                                System.IO.File.Move(sFileActualizadorNuevo, sFileActualizadorActual);
                            }
                            else
                            {
                                System.IO.File.Delete(sFileActualizadorNuevo);
                            }
                        }
                        else
                        {
                            System.IO.File.Delete(sFileActualizadorNuevo);
                        }
                    }
                }
                else
                {
                    // Only the exact value Y enables the update check; a missing key, an empty
                    // value or any other text skips it.
                    string sActualizaciones = ConfigurationManager.AppSettings["Actualizaciones"];

                    if (!String.IsNullOrEmpty(sActualizaciones))
                    {
                        if (sActualizaciones == "Y")
                        {
                            Log.LogDebug("Actualizaciones Habilitadas");
                            try
                            {
                                Splash.MostrarInfo("Buscando actualizaciones...");
                                // When forced, the || below short-circuits, so neither
                                // HayActualizacion nor the user prompt is reached.
                                bool forzarActualizacion = Briletia.Ventas.Cliente.JALTATOR.Utiles.Diagnostico.SeNecesitaForzarActualizacion();
                                string EntryPoint = System.Reflection.Assembly.GetExecutingAssembly().ManifestModule.Name;
                                FileVersionInfo fileInfo = FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetExecutingAssembly().Location);
                                // Set before the check so the updater uses the proxy from the
                                // session view.
                                actualizador.Proxy = BriletiaJALTATORControlador.ObtenerProxy(BriletiaJALTATORSesionView);
                                // EntryPoint is the module file name, and dropping its last four
                                // characters strips a four-character extension, so App.exe becomes
                                // App. It is passed to HayActualizacion together with the running
                                // file version.
                                if (forzarActualizacion || actualizador.HayActualizacion(fileInfo.FileVersion, EntryPoint.Substring(0, EntryPoint.Length - 4)))
                                {
                                    Log.LogDebug("Hay Actualizaciones Disponibles");
                                    
                                    if (forzarActualizacion ||
                                        MessageBox.Show("Hay una actualización disponible. ¿Desea actualizar el sistema?", "Actualización", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                    {
                                        Splash.MostrarInfo("Iniciando Actualización...");
                                        Log.LogDebug("Empezando Proceso de Actualización");
                                        String sAgregadosProxy = "";
                                        
                                        // Proxy details are passed only when an address exists.
                                        // Then all four values follow the process id as separately
                                        // quoted arguments, and a null value becomes "" so the
                                        // positions stay fixed.
                                        if(BriletiaJALTATORSesionView!=null 
                                            && BriletiaJALTATORSesionView.Usuario != null 
                                            && !String.IsNullOrEmpty(BriletiaJALTATORSesionView.Usuario.ProxyAdress))
                                        {
                                            sAgregadosProxy = " " + CitarArgumento(BriletiaJALTATORSesionView.Usuario.ProxyAdress)
                                                            + " " + CitarArgumento(BriletiaJALTATORSesionView.Usuario.ProxyPort)
                                                            + " " + CitarArgumento(BriletiaJALTATORSesionView.Usuario.ProxyUserName)
                                                            + " " + CitarArgumento(BriletiaJALTATORSesionView.Usuario.ProxyPassword);
                                        }
                                        ProcessStartInfo info = new ProcessStartInfo();
                                        info.CreateNoWindow = false;
                                        info.UseShellExecute = false;
                                        // Mono busca un nombre sin carpeta en el PATH: el actualizador está junto al programa.
                                        info.FileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Fenrora.Actualizador.exe");
                                        var id = Process.GetCurrentProcess().Id;
                                        // The arguments are a leading space, this process id and
                                        // then the proxy part, for example " 4120" with no proxy.
                                        // Main does not wait for the updater and keeps starting
                                        // up.
                                        info.Arguments = " " + id.ToString() + sAgregadosProxy;
                                        Process.Start(info);
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                // A failed update check is reported and logged but does not stop
                                // startup.
                                MessageBox.Show("No se pudo verificar si hay nuevas actualizaciones.", "Proceso de Actualización", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                Log.LogError("Program.Main()", ex);
                            }
                        }
                    }
                }

            

                // Raised by the configuration reset above and shown once, after all update work.
                if(flag)
                {
                    StringBuilder sb = new StringBuilder();
                    sb.AppendLine("Advertencia ");
                    sb.AppendLine("");
                    sb.AppendLine("La personalización de las grillas estaba dañada y no se pudo recuperar.");
                    sb.AppendLine("El programa iniciará normalmente, e intentará recuperar alguna versión anterior.");
                    MessageBox.Show(sb.ToString(), "Configuración", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }

                String sDecimalSeparator = CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator;
                String sGroupSeparator = CultureInfo.CurrentCulture.NumberFormat.CurrencyGroupSeparator;
                String sCurrencySymbol = CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol;

                String sDecimalNumberSeparator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
                String sGroupNumberSeparator = CultureInfo.CurrentCulture.NumberFormat.NumberGroupSeparator;
                String sNegative = CultureInfo.CurrentCulture.NumberFormat.NegativeSign;

                StringBuilder sWarning = new StringBuilder();
                // Each of the six pairs is checked on its own, and the message lists every clash
                // found. A culture that uses the same character for currency decimals and
                // thousands adds only the first line.
                if (sDecimalSeparator == sGroupSeparator)
                    sWarning.AppendLine(sDecimalSeparator + " como separador decimal y de miles para valores de Moneda");
                if (sDecimalSeparator == sCurrencySymbol)
                    sWarning.AppendLine(sDecimalSeparator + " como separador decimal de importes y como símbolo de Moneda");
                if (sGroupSeparator == sCurrencySymbol)
                    sWarning.AppendLine(sGroupSeparator + " como separador de miles de importes y como símbolo de Moneda");
                if (sDecimalNumberSeparator == sGroupNumberSeparator)
                    sWarning.AppendLine(sDecimalNumberSeparator + " como separador decimal y de miles para Números");
                if (sDecimalNumberSeparator == sNegative)
                    sWarning.AppendLine(sDecimalNumberSeparator + " como separador decimal de Números y como signo negativo");
                if (sGroupNumberSeparator == sNegative)
                    sWarning.AppendLine(sGroupNumberSeparator + " como separador de miles de Números y como signo negativo");

                // A non-empty text means at least one clash; the user is warned, but startup
                // continues.
                if (sWarning.ToString() != "")
                {
                    StringBuilder sb2 = new StringBuilder();
                    sb2.AppendLine("La configuración regional actual puede provocar que la aplicación no pueda realizar algunas operaciones.");
                    sb2.AppendLine("");
                    sb2.AppendLine("Esto se debe a que se encontraron caracteres repetidos, lo cual genera problemas para interpretar correctamente los valores numéricos.");
                    sb2.AppendLine("");
                    sb2.AppendLine("Para evitar inconvenientes, debería cerrar la aplicación, modificar la configuración regional, y luego iniciar Briletia Ventas.");
                    sb2.AppendLine("");
                    sb2.AppendLine("Los problemas encontrados son los siguientes:");
                    sb2.AppendLine("");
                    sb2.AppendLine(sWarning.ToString());
                    MessageBox.Show(sb2.ToString(), "Configuración regional", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }


                // A Usuario set by IniciarSesion means a registered user. The catalog load is
                // started without waiting for it, and the main form runs directly.
                if (BriletiaJALTATORSesionView.Usuario != null)
                {
                    Log.LogDebug("Iniciando Briletia Ventas");
                    Splash.MostrarInfo("Cargando datos...");
                    DataHelper dh = new DataHelper();
                    dh.CargarCatalogoAsync();
                    Splash.Cerrar();
                    Application.Run(new MetroWF.Main());
                }
                else
                {
                    Splash.Cerrar();

                    Log.LogDebug("Iniciando Formulario de Registro");
                    // Application.Run blocks until the registration form closes. The main form
                    // starts afterwards only if registration left a logged-in user in Globales;
                    // otherwise Main returns and the program ends.
                    Application.Run(new RegistroCliente());

                    //Se registró correctamente, inicia el login.
                    if (Globales.UsuarioLogueado != null)
                    {
                        Application.Run(new MetroWF.Main());
                    }
                }
            }
            catch (Exception Ex)
            {
                // Any unhandled startup error is shown and logged, then the process ends with exit
                // code 1.
                MessageBox.Show(Ex.Message);
                Log.LogError("Program", Ex);
                Environment.Exit(1);
            }
        }

        /// <summary>
        /// Quotes a value as one Windows-style command-line argument. Backslashes right before a
        /// double quote are doubled and the quote is escaped, so x\"y becomes x\\\"y. Trailing
        /// backslashes are doubled so the closing quote added last stays a delimiter, so c:\dir\
        /// becomes "c:\dir\\". A null value becomes "".
        /// </summary>
        private static string CitarArgumento(object dato)
        {
            string valor = Convert.ToString(dato) ?? "";
            string escapado = System.Text.RegularExpressions.Regex.Replace(valor, @"(\\*)""", @"$1$1\""");
            escapado = System.Text.RegularExpressions.Regex.Replace(escapado, @"(\\+)$", @"$1$1");
            return "\"" + escapado + "\"";
        }
    }
}
