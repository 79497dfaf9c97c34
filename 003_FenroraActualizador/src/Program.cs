/*
 * Starts the updater: it works out which application to update and its current file version, then
 * opens frmActualizador with them and any proxy settings from the command line. If a process ID is
 * the first argument, the application is taken from that running process, which is then ended.
 * Otherwise its file name comes from the AppUpdateName setting. Any startup failure is logged
 * through Log.LogError and the process exits with code 1.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using System.Configuration;
using System.IO;

namespace Fenrora.Actualizador
{
    static class Program
    {
        /// <summary>
        /// Punto de entrada principal para la aplicación.
        /// </summary>
        [STAThread]
        static void Main()
        {
            try
            {
                string version = "0";
                string appName = "";



                string[] args = Environment.GetCommandLineArgs();

                // args[0] is this program's path, so a second entry means a process ID was passed.
                // If no running process has that ID, appName stays empty and version stays "0",
                // and the form later searches its own folder for the application.
                if (args.Count() > 1)
                {

                    Process[] procesosActuales = Process.GetProcesses();

                    foreach (Process proc in procesosActuales)
                    {
                        if (proc.Id.ToString().Trim() == args[1])
                        {
                            string archivo = proc.MainModule.FileName;
                            // Bajo Mono el módulo principal es el runtime: la aplicación es el .exe de su línea de comandos.
                            if (Type.GetType("Mono.Runtime") != null)
                                archivo = Path.Combine("/proc/" + proc.Id + "/cwd", File.ReadAllText("/proc/" + proc.Id + "/cmdline").Split('\0').First(a => a.EndsWith(".exe", StringComparison.OrdinalIgnoreCase)));
                            appName = Path.GetFileName(archivo);
                            FileVersionInfo fileInfo = FileVersionInfo.GetVersionInfo(archivo);
                            version = fileInfo.FileVersion;
                            // The application is ended before the form opens, so its executable is
                            // no longer running when the update copies files over it.
                            proc.Kill();
                        }
                    }
                }
                else
                {
                    if (string.IsNullOrEmpty(ConfigurationManager.AppSettings["AppUpdateName"]))
                        throw new Exception("No hay Aplicacion para actualizar.");

                    appName = ConfigurationManager.AppSettings["AppUpdateName"];
                    // A relative name in the setting is resolved against the current working
                    // directory.
                    FileVersionInfo fileInfo = FileVersionInfo.GetVersionInfo(appName);
                    version = fileInfo.FileVersion;
                }


                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                frmActualizador frmActualizador = new frmActualizador();
                frmActualizador.AppName = appName;
                frmActualizador.VersionActual = version;

                // Proxy settings are read only when all four follow the process ID, at positions 2
                // to 5.
                if (args.Count() >= 6)
                {

                    frmActualizador.ProxyAdress = args[2];
                    frmActualizador.ProxyPort = args[3];
                    frmActualizador.ProxyUserName = args[4];
                    frmActualizador.ProxyPassword = args[5];

                }

                Application.Run(frmActualizador);
            }
            catch (Exception ex)
            {
               Log.LogError("Actualizador",ex);
               Environment.Exit(1);
            }

        }

    }
}
