/*
 * Static helpers that append entries to log files in a Logs folder under the application's base
 * directory. Exception details and database-update messages go to a file named after the current
 * day. Order records go to PD.txt, which is archived and started over once it reaches about ten
 * megabytes. Each method creates the folder if needed, opens its file in append mode for a single
 * entry and swallows any failure, so logging never throws to its caller.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Text;
using System.IO ;

namespace Fenrora.Actualizador
{
    public class Log
    {
        public Log ()
        {

        }

        /// <summary>
        /// Builds the daily file name from the current date with each part zero-padded, so month 3
        /// and day 7 end the name in "0307.log".
        /// </summary>
        private static string ErrorTime()
        { 
            string year, month, day; 
            year = DateTime.Now.Year.ToString().PadLeft(4, '0');
            month = DateTime.Now.Month.ToString().PadLeft(2, '0');
            day = DateTime.Now.Day.ToString().PadLeft(2, '0');
            return year + month + day + ".log"; 
        }

        /// <summary>
        /// Entry prefix built from the current culture's short date and long time formats, so its
        /// layout follows regional settings.
        /// </summary>
        private static string LogFormat()
        {
            return DateTime.Now.ToShortDateString().ToString() + " " + DateTime.Now.ToLongTimeString().ToString() + " ==> ";
        }

        /// <summary>
        /// Guarda los mensajes de todas las excepciones del sistema
        /// </summary>
        /// <param name="origen">Nombre de la Clase.Method donde se produjo el error</param>
        /// <param name="ex">Variable de la exepción</param>
        public static void LogError(string origen, Exception ex)
        {

            try
            {
                string path;
                path = System.AppDomain.CurrentDomain.BaseDirectory + "\\Logs\\";

                if (!System.IO.Directory.Exists(path))
                {
                    System.IO.Directory.CreateDirectory(path);
                }

                // A non-empty source is trimmed and put on its own line ahead of the message; null
                // or empty adds nothing.
                if (string.IsNullOrEmpty(origen))
                {
                    origen = "";
                }
                else
                {
                    origen = origen.Trim() + "\n";
                }

                // Append mode, so every call adds to the same day's file.
                StreamWriter sw = new StreamWriter(path + ErrorTime(), true);

                sw.WriteLine(LogFormat() + origen + ex.Message + "\n Stack Trace: " + ex.StackTrace);
                sw.Flush();
                sw.Close();
            }
            catch
            {
                return;
            }

        }

        /// <summary>
        /// Guarda los mensajes de la actualización de base de datos
        /// </summary>
        /// <param name="mensajes">Mensajes a registrar</param>
        public static void LogDBUpdate(List<string> mensajes)
        {

            try
            {
                string path;
                path = System.AppDomain.CurrentDomain.BaseDirectory + "\\Logs\\";

                if (!System.IO.Directory.Exists(path))
                {
                    System.IO.Directory.CreateDirectory(path);
                }
              
                StreamWriter sw = new StreamWriter(path + ErrorTime(), true);

                // One header line, then each message on its own tab-indented line; a null list
                // throws inside the loop and the catch swallows it.
                sw.WriteLine(LogFormat() + "\n DB Update: ");

                foreach (var s in mensajes)
                {
                    sw.WriteLine("\t" + s);
                }

                sw.Flush();
                sw.Close();
            }
            catch
            {
                return;
            }
        }

        /// <summary>
        /// Appends one order record to PD.txt. UsuarioID is always written; every other field is
        /// written only when non-empty.
        /// </summary>
        public static void LogPedidos(string pedidoID, string pedidoIDExterno, string clienteID, string estado, string numeroERP, string usuarioID, string resultado)
        {

            try
            {
                string path;
                path = System.AppDomain.CurrentDomain.BaseDirectory + "\\Logs\\";

                if (!System.IO.Directory.Exists(path))
                {
                    System.IO.Directory.CreateDirectory(path);
                }
                else
                {
                    // The size check runs only when the Logs folder already existed, since a newly
                    // created folder cannot hold PD.txt.
                    DirectoryInfo dInfo = new DirectoryInfo(path);
                    FileInfo[] files = dInfo.GetFiles("PD.txt");

                    if (files.Count() > 0)
                    {
                        // At 10,000,000 bytes or more, the file is copied to PDyyyyMMdd.txt and
                        // deleted, so the next write starts a new PD.txt. If the copy fails, for
                        // example because that day's archive already exists, the error goes to the
                        // daily log and PD.txt is kept.
                        if (files[0].Length >= 10000000)
                        {
                            //Archivo de 10 mg, reiniciar archivo

                            try
                            {
                                files[0].CopyTo(path + "PD" + DateTime.Now.Year.ToString().PadLeft(4, '0') + DateTime.Now.Month.ToString().PadLeft(2, '0') + DateTime.Now.Day.ToString().PadLeft(2, '0') + ".txt");
                                files[0].Delete();
                            }
                            catch (Exception ex)
                            {
                                LogError("Log.LogPedidos()", ex);
                            }
                        }
                    }

                }

                StringBuilder sb = new StringBuilder();

                sb.AppendLine(LogFormat());
                sb.AppendLine("\tUsuarioID = " + usuarioID);


                if (!string.IsNullOrEmpty(pedidoID))
                    sb.AppendLine("\tPedidoID = " + pedidoID);

                if (!string.IsNullOrEmpty(pedidoIDExterno))
                    sb.AppendLine("\tPedidoIDExterno = " + pedidoIDExterno);


                if (!string.IsNullOrEmpty(clienteID))
                    sb.AppendLine("\tCliente = " + clienteID);


                if (!string.IsNullOrEmpty(estado))
                    sb.AppendLine("\tEstado = " + estado);


                if (!string.IsNullOrEmpty(numeroERP))
                    sb.AppendLine("\tNumero ERP = " + numeroERP);

                if (!string.IsNullOrEmpty(resultado))
                    sb.AppendLine("\tResultado = " + resultado);


                // Writing the builder adds one more line break after its last AppendLine, leaving
                // a blank line between records.
                StreamWriter sw = new StreamWriter(path + "PD.txt", true);
                sw.WriteLine(sb);
                sw.Flush();
                sw.Close();
            }
            catch
            {
                return;
            }

        }

    }
}
