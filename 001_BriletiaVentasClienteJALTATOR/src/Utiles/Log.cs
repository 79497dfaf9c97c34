/*
 * Appends timestamped text to log files under the application's Logs folder, creating folders as
 * needed and catching every failure inside each public method, so logging never interrupts the
 * caller. Errors and debug messages share one daily file in Logs\ErrorLog. Database update
 * messages go to a daily file of the same name directly in Logs. Order records go to PD.txt, which
 * is copied to a dated file and restarted once it reaches 10,000,000 bytes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;

using System.Collections;
using System.Management;

namespace Briletia.Ventas.Cliente.JALTATOR.Utiles
{
    public class Log
    {
        public Log()
        {

        }

        /// <summary>
        /// Daily file name built from a four-digit year, a two-digit month and a two-digit day,
        /// then .log, so day 5 is written as 05 and entries from different days never share a file.
        /// </summary>
        private static string ErrorTime()
        {
            string sYear, sMonth, sDay;
            sYear = DateTime.Now.Year.ToString().PadLeft(4,'0');
            sMonth = DateTime.Now.Month.ToString().PadLeft(2,'0');
            sDay = DateTime.Now.Day.ToString().PadLeft(2,'0');
            return sYear + sMonth + sDay + ".log";
        }

        /// <summary>
        /// The prefix uses the current culture's short date and long time formats, so its look
        /// varies by machine.
        /// </summary>
        private static string LogFormat()
        {
            return DateTime.Now.ToShortDateString().ToString() + " " + DateTime.Now.ToLongTimeString().ToString() + " ==> ";
        }

        /*
         * Metodo para escribir un mensaje de error en el log de error.
         * Datos que recibe como parametro
         * Origen del error y Mensaje puede ser string.Empty
         * o te pedira un new Exception(error) <-- error es string message
        */
        public static void LogError(string origen, Exception ex)
        {
            // A given origin is trimmed and put on its own line before the message. A null ex
            // fails inside the try, and then nothing is written.
            try
            {
                string sRuta = AppDomain.CurrentDomain.BaseDirectory + "\\Logs\\ErrorLog\\";
                if (!Directory.Exists(sRuta))
                {
                    Directory.CreateDirectory(sRuta);
                }

                if (String.IsNullOrEmpty(origen))
                {
                    origen = "";
                }
                else
                {
                    origen = origen.Trim() + "\n";
                }

                StreamWriter sw = new StreamWriter(sRuta + ErrorTime(), true);
                sw.WriteLine(LogFormat() + origen+ ex.Message + "\n Stack Trace: " +  ex.StackTrace);
                sw.Flush();
                sw.Close();

            }
            catch
            {
                //No se hace nada, si por a caso no se puede escribir en bitacora de error.
            }
        }

        public static void LogDebug(string msg)
        {
            try
            {
                // Debug text is written only when the Debug setting is Y. It goes through
                // LogError, so it lands in the error log with a DEBUG: prefix, and its stack trace
                // is empty because that exception is never thrown.
                if (Configuracion.IsEjecutandoEnDebug())
                {
                    LogError("", new Exception("DEBUG: " + msg));
                }
            }
            catch
            {
                //No se hace nada, si por a caso no se puede escribir en bitacora de error.
            }
        }

        public static void LogDBUpdate(List<string> mensajes)
        {
            try
            {
                // Writes to Logs, not Logs\ErrorLog, so these entries survive the error-log folder
                // deletion done after an update in Program.Main. A null list fails inside the try.
                string sRuta = AppDomain.CurrentDomain.BaseDirectory + "\\Logs\\";
                if (!Directory.Exists(sRuta))
                {
                    Directory.CreateDirectory(sRuta);
                }

                StreamWriter sw = new StreamWriter(sRuta + ErrorTime(), true);
                sw.WriteLine(LogFormat() + "\n DB Update: ");
                foreach (string m in mensajes)
                {
                    sw.WriteLine("\t" + m);
                }
                sw.Flush();
                sw.Close();

            }
            catch
            {
                //No se hace nada, si por a caso no se puede escribir en bitacora de error.
            }
        }

        public static void LogPedidos(string pedidoID, string pedidoIDExterno, string clienteID, string estado, string numeroERP, string usuarioID, string resultado)
        {
            try
            {
                string sRuta = AppDomain.CurrentDomain.BaseDirectory + "\\Logs\\";
                if (!Directory.Exists(sRuta))
                {
                    Directory.CreateDirectory(sRuta);
                }
                else
                {
                    // Verificar tamaño del archivo
                    DirectoryInfo sRutaDirInfo = new DirectoryInfo(sRuta);
                    FileInfo[] files = sRutaDirInfo.GetFiles("PD.txt");
                    // Rotation is checked only when Logs already existed. At 10,000,000 bytes or
                    // more, PD.txt is copied to PD followed by the current year, month and day and
                    // .txt, and then deleted, so the next write starts a new file. If that dated
                    // copy already exists, CopyTo throws, the error is logged and PD.txt is kept.
                    if (files.Count() > 0 && files[0].Length >= 10000000)
                    {
                        try
                        {
                            files[0].CopyTo(sRuta + "PD" + DateTime.Now.Year.ToString().PadLeft(4, '0') + DateTime.Now.Month.ToString().PadLeft(2, '0') + DateTime.Now.Day.ToString().PadLeft(2, '0') + ".txt" );
                            files[0].Delete();
                        }
                        catch (Exception ex)
                        {
                            LogError("Log.LogPedidos()",ex);
                        }
                    }
                }

                StringBuilder logBuilder = new StringBuilder();
                logBuilder.AppendLine(LogFormat());
                // UsuarioID is always written, and the other fields only when non-empty. WriteLine
                // on the builder adds one more line break, which leaves a blank line between
                // entries.
                logBuilder.AppendLine("\tUsuarioID = " + usuarioID);
                if (!string.IsNullOrEmpty(pedidoID)) { logBuilder.AppendLine("\tPedidoID = " + pedidoID); }
                if (!string.IsNullOrEmpty(pedidoIDExterno)) { logBuilder.AppendLine("\tPedidoIDExterno = " + pedidoIDExterno); }
                if (!string.IsNullOrEmpty(clienteID)) { logBuilder.AppendLine("\tCliente = " + clienteID); }
                if (!string.IsNullOrEmpty(estado)) { logBuilder.AppendLine("\tEstado = " + estado); }
                if (!string.IsNullOrEmpty(numeroERP)) { logBuilder.AppendLine("\tNumero ERP = " + numeroERP); }
                if (!string.IsNullOrEmpty(resultado)) { logBuilder.AppendLine("\tResultado = " + resultado); }

                StreamWriter sw = new StreamWriter(sRuta + "PD.txt", true);
                sw.WriteLine(logBuilder);
                sw.Flush();
                sw.Close();
            }
            catch
            {
                //No se hace nada, si por a caso no se puede escribir en bitacora de error.
            }
        }
    }
}
