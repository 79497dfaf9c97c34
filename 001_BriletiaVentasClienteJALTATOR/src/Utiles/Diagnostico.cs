/*
 * Collects diagnostic data about the machine, the installed application and its local SQL Server
 * Compact database, zips it with recent error logs and uploads it to the sales web service; it
 * also offers connectivity checks and an updater check. Diagnosticar drives the upload: it builds
 * a two-column Clave/Valor table, merges in the rows from Equipo and, on a diagnostic run, from
 * Aplicacion, which in turn calls BaseDatos. Files are staged in a DiagnosticoTmp folder and a zip
 * in the current working directory, and both are deleted once their content has been read or sent.
 * CheckConnections tries the main service, then the alternative URL, and only then a general
 * internet check that picks the message. SeNecesitaForzarActualizacion swaps in a newer updater
 * executable and reports whether a forced update is needed.
 */
using System;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Text;
using System.Xml.Serialization;
using ICSharpCode.SharpZipLib.Zip;
using Briletia.Ventas.Cliente.JALTATOR.Controladores;
using Briletia.Ventas.Cliente.JALTATOR.Helper;

namespace Briletia.Ventas.Cliente.JALTATOR.Utiles {
    public class Diagnostico {
        /// <summary>
        /// With registro true only the machine rows are sent and the file name ends in "Reg"; with
        /// false the application and database rows are added and it ends in "Diag". It reads
        /// Globales.UsuarioLogueado.Id.Value, so a logged-in user must be set first. Any exception
        /// is rethrown to the caller.
        /// </summary>
        public static void Diagnosticar(bool registro) {
            try {
                var dtDiagnostico = GetDataTableDiagnostico();
                // The relative path resolves against the process's current directory, not the
                // application base directory. Deleting an existing folder first keeps files from
                // an earlier run out of the zip.
                var dirTmp = new DirectoryInfo("DiagnosticoTmp");

                if (dirTmp.Exists) {
                    dirTmp.Delete(true);
                }

                dirTmp.Create();

                // The prefix is the user id followed by the current time as dd-MM-yyyy HH_mm_ss.
                // Colons become underscores because Windows file names cannot contain them.
                var filePrefix = Globales.UsuarioLogueado.Id.Value + " " + string.Format("{0:dd-MM-yyyy HH:mm:ss}", DateTime.Now).Replace(':', '_');

                // All tables share the name "Diagnostico" and the Clave/Valor columns, so Merge
                // appends the rows from Equipo, and later Aplicacion, to this table.
                dtDiagnostico.Merge(Equipo());

                if (!registro) {
                    dtDiagnostico.Merge(Aplicacion());
                    filePrefix += " Diag";
                } else {
                    filePrefix += " Reg";
                }

                var serializer = new XmlSerializer(typeof(DataSet));
                // WriteSchema embeds the column schema in the XML, so the receiver can reload the
                // table with DataTable.ReadXml.
                dtDiagnostico.WriteXml(dirTmp.FullName + "//" + filePrefix + ".xml", XmlWriteMode.WriteSchema, true);

                // Error logs are read from Logs\ErrorLog under the application base directory,
                // unlike the staging folder, which is relative to the working directory.
                var logsLocalPath = AppDomain.CurrentDomain.BaseDirectory + "\\" + "Logs" + "\\" + "ErrorLog" + "\\";
                var logsLocal = new DirectoryInfo(logsLocalPath);

                if (logsLocal.Exists) {
                    // DaysLogSend is a count of days. For example, 7 puts the cutoff seven days
                    // before now, and only log files written after it are copied. If the setting
                    // is missing, Convert.ToInt32 of a null string gives 0, so the cutoff is the
                    // current moment.
                    var daysAgoLogSend = DateTime.Now.AddDays(Convert.ToInt32(ConfigurationManager.AppSettings["DaysLogSend"]) * -1);
                    var dirLogs = new DirectoryInfo(dirTmp.FullName + "//Logs");

                    if (!dirLogs.Exists) {
                        dirLogs.Create();
                    }

                    foreach (var file in logsLocal.GetFiles()) {
                        if (daysAgoLogSend < file.LastWriteTimeUtc) {
                            file.CopyTo(dirLogs.FullName + "//" + file.Name);
                        }
                    }
                }

                var zip = new FastZip();
                // Recursion is on, so the Logs subfolder goes into the archive along with the XML.
                // An empty filter applies no file filter.
                zip.CreateZip(filePrefix + ".zip", dirTmp.FullName, true, "");

                byte[] contenido;

                using (BinaryReader br = new BinaryReader(File.Open(filePrefix + ".zip", FileMode.Open, FileAccess.Read))) {
                    br.BaseStream.Position = 0;
                    // The whole archive is loaded into memory. Its length is converted to int, so
                    // it must fit in that range.
                    contenido = br.ReadBytes(Convert.ToInt32(br.BaseStream.Length));
                    br.Close();

                    // The staging folder is removed as soon as the bytes are in memory. The zip
                    // file is deleted only after InstalacionInfo returns, so a failed upload
                    // leaves it on disk.
                    dirTmp.Delete(true);

                    var ws = new Ventas.Ventas {
                        Proxy = BriletiaJALTATORControlador.ObtenerProxy(Program.BriletiaJALTATORSesionView)
                    };

                    // Sends the user id, email, the zip bytes and the registro flag, so the server
                    // can tell a registration package from a diagnostic one.
                    ws.InstalacionInfo(Globales.UsuarioLogueado.Id.Value, Globales.UsuarioLogueado.Email, contenido, registro);
                    File.Delete(filePrefix + ".zip");
                }
            } catch (Exception ex) {
                throw ex;
            }
        }

        private static DataTable GetDataTableDiagnostico() {
            // Columns.Add with only a name creates string columns, so values such as bools and
            // longs are stored as their text. The table name must match across all builders for
            // Merge to combine them.
            return new DataTable("Diagnostico") { Columns = { "Clave", "Valor" } };
        }

        /// <summary>
        /// Returns null instead of throwing on any failure, including a missing JALTATOR.sdf,
        /// because FileInfo.Length throws when the file does not exist.
        /// </summary>
        public static DataTable Aplicacion() {
            try {
                var dt = GetDataTableDiagnostico();
                var exeFilePath = Assembly.GetExecutingAssembly().Location;
                // Takes the folder of the executing assembly by cutting its path at the last
                // backslash.
                var dir = new DirectoryInfo(exeFilePath.Substring(0, exeFilePath.LastIndexOf("\\")));
                var dirBD = new FileInfo(dir.FullName + "//JALTATOR.sdf");

                dt.Rows.Add("BD.Path", dirBD.Directory.FullName);
                dt.Rows.Add("BD.Exists", dirBD.Exists);
                // Whole kilobytes by integer division. For example, 5,000,000 bytes gives 4882 Kb.
                dt.Rows.Add("BD.Size", (dirBD.Length / 1024) + " Kb");
                // BaseDatos verifies the database and may repair it before listing the schema, so
                // collecting diagnostics can rewrite the database file.
                dt.Rows.Add("BD.Info", BaseDatos(true));
                dt.Rows.Add("BD.ConnectionString", DataHelper.ConnectionString());

                var ultimaActualizacionCatalogo = Globales.UltimaActualizacionCatalogo;
                // This row is added only when a catalog update has been recorded.
                if (ultimaActualizacionCatalogo != null) dt.Rows.Add("Catalogo.LastUpdate", String.Format("{0:dd/MM/yyyy HH:mm:ss}", ultimaActualizacionCatalogo.Value));
                dt.Rows.Add("Info.Exists", File.Exists(dir.FullName + "//info.xml"));

                dt.Rows.Add("App.Version", FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location).FileVersion);
                dt.Rows.Add("App.FullPath", dir.FullName);

                var count = 0;
                var files = new StringBuilder();

                // Only DLLs directly in the application folder are counted; subfolders are not
                // searched.
                foreach (var file in dir.GetFiles("*.dll")) {
                    count++;
                    files.AppendLine(file.Name);
                }

                dt.Rows.Add("App.DLLCount", count);
                dt.Rows.Add("App.DLLList", files.ToString());

                return dt;
            } catch {
                return null;
            }
        }

        /// <summary>
        /// Returns null if any step fails, except a NotImplementedException from the WMI block,
        /// which only drops the memory rows.
        /// </summary>
        private static DataTable Equipo() {
            try {
                var dt = GetDataTableDiagnostico();
                dt.Rows.Add("OS", GetOSInfo());

                int i = 0;

                // The counter numbers interfaces in enumeration order, giving keys such as
                // NetworkInterface.0.Description, NetworkInterface.0.Id and so on for each
                // adapter.
                foreach (var nic in NetworkInterface.GetAllNetworkInterfaces()) {
                    dt.Rows.Add("NetworkInterface." + i + ".Description", nic.Description);
                    dt.Rows.Add("NetworkInterface." + i + ".Id", nic.Id);
                    dt.Rows.Add("NetworkInterface." + i + ".NetworkInterfaceType", nic.NetworkInterfaceType.ToString());
                    dt.Rows.Add("NetworkInterface." + i + ".OperationalStatus", nic.OperationalStatus.ToString());
                    i++;
                }

                // Reset so that IP addresses are numbered from 0 independently of the interfaces.
                i = 0;

                foreach (var ip in Dns.GetHostEntry(Dns.GetHostName()).AddressList) {
                    dt.Rows.Add("IPAddress." + i, ip.ToString());
                    // The value stored under this key is the address family, for example
                    // InterNetwork for IPv4 or InterNetworkV6 for IPv6.
                    dt.Rows.Add("IPAddress." + i + ".OperationalStatus", ip.AddressFamily.ToString());
                    i++;
                }

                var driveInfo = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
                // Reports the drive that holds the application's base directory.
                var drive = new DriveInfo(driveInfo.Root.Name);

                // Integer division truncates to whole gigabytes. For example, 53,687,091,200 bytes
                // gives 50 Gb, and anything under 1 GiB shows as 0 Gb.
                dt.Rows.Add("Disk.AvailableFreeSpace", drive.AvailableFreeSpace / 1024 / 1024 / 1024 + " Gb");
                dt.Rows.Add("Disk.DriveFormat", drive.DriveFormat);
                dt.Rows.Add("Disk.TotalFreeSpace", drive.TotalFreeSpace / 1024 / 1024 / 1024 + " Gb");
                dt.Rows.Add("Disk.TotalSize", drive.TotalSize / 1024 / 1024 / 1024 + " Gb");
                dt.Rows.Add("Disk.Name", drive.Name);

                // Mono has no WMI (NotImplementedException): there the memory rows are left out, the rest is kept.
                try {
                var comp = new System.Management.ManagementObjectSearcher();
                comp.Query = new System.Management.ObjectQuery("Select * from Win32_OperatingSystem");
                var compSet = comp.Get();

                foreach (System.Management.ManagementObject mngmnt_object in compSet) {
                    // WMI reports this value in kilobytes. Dividing once gives megabytes, and
                    // above 1024 MB a second division gives gigabytes rounded to two places. For
                    // example, 16,000,000 KB becomes 15625 MB and then 15.26 Gb.
                    var totalMemory = Convert.ToDecimal(mngmnt_object["TotalVisibleMemorySize"]);
                    totalMemory = totalMemory / 1024;

                    if (totalMemory > 1024) {
                        totalMemory = totalMemory / 1024;
                        dt.Rows.Add("Memory.TotalMemorySize", Math.Round(totalMemory, 2) + " Gb");
                    } else {
                        dt.Rows.Add("Memory.TotalMemorySize", Math.Round(totalMemory, 2) + " Mb");
                    }

                    // Free memory uses the same kilobyte-to-MB-or-GB scaling as the total above.
                    var freePhysicalMemory = Convert.ToDecimal(mngmnt_object["FreePhysicalMemory"]);
                    freePhysicalMemory = freePhysicalMemory / 1024;

                    if (freePhysicalMemory > 1024) {
                        freePhysicalMemory = freePhysicalMemory / 1024;
                        dt.Rows.Add("Memory.FreePhysicalMemory", Math.Round(freePhysicalMemory, 2) + " Gb");
                    } else {
                        dt.Rows.Add("Memory.FreePhysicalMemory", Math.Round(freePhysicalMemory, 2) + " Mb");
                    }
                }
                } catch (NotImplementedException) {
                }

                return dt;
            } catch {
                return null;
            }
        }

        /// <summary>
        /// Returns a text report and never throws. On a failure it returns whatever lines were
        /// collected up to that point, and it closes the connection if it had been opened.
        /// </summary>
        public static string BaseDatos(bool includeSchema) {
            var sb = new StringBuilder();
            System.Data.SqlServerCe.SqlCeConnection connection = null;

            try {
                var connectionString = DataHelper.ConnectionString();

                var engine = new System.Data.SqlServerCe.SqlCeEngine(connectionString);

                // Enhanced verification also checks page checksums, so it is stricter than the
                // plain Verify used after each repair.
                if (engine.Verify(System.Data.SqlServerCe.VerifyOption.Enhanced)) {
                    sb.AppendLine("Base de Datos OK");
                } else {
                    sb.AppendLine("Base de Datos Dañada. Se intentará Recuperar");
                    // Repair with RecoverCorruptedRows works on the file in place. The result is
                    // then checked with a plain Verify.
                    engine.Repair(connectionString, System.Data.SqlServerCe.RepairOption.RecoverCorruptedRows);

                    if (engine.Verify()) {
                        sb.AppendLine("Base de Datos Recuperada");
                    } else {
                        sb.AppendLine("No se pudo Recuperar. Se intentará Reparar");
                        // If the first repair still does not pass Verify, the same repair is run
                        // once more and checked again. The outcome is only written to the report,
                        // never thrown.
                        engine.Repair(connectionString, System.Data.SqlServerCe.RepairOption.RecoverCorruptedRows);

                        if (engine.Verify()) {
                            sb.AppendLine("Base de Datos Reparada");
                        } else {
                            sb.AppendLine("No se pudo Reparar");
                        }
                    }
                }

                if (includeSchema) {
                    connection = new System.Data.SqlServerCe.SqlCeConnection(connectionString);
                    connection.Open();

                    // Both schema tables are read once. Columns are then matched to each table by
                    // TABLE_NAME.
                    var dtColumns = connection.GetSchema("Columns");
                    var dtTables = connection.GetSchema("Tables");

                    var rowsInfo = new StringBuilder();

                    foreach (DataRow rowTable in dtTables.Rows) {
                        rowsInfo.AppendLine("Tabla: " + rowTable["TABLE_NAME"] + ". Columnas: ");

                        // Scans all column rows for each table, so the work grows with the number
                        // of tables times the number of columns.
                        var rowsFilter = dtColumns.AsEnumerable().Where(myRow => myRow.Field<string>("TABLE_NAME") == rowTable["TABLE_NAME"].ToString());

                        foreach (DataRow row in rowsFilter) {
                            rowsInfo.AppendLine(row["COLUMN_NAME"].ToString());
                            rowsInfo.AppendLine("-");
                        }

                        sb.AppendLine(rowsInfo.ToString());
                        sb.AppendLine("//");
                        // A fresh builder per table keeps each block to its own columns. Without
                        // it, earlier tables' text would be appended again.
                        rowsInfo = new StringBuilder();
                    }

                    connection.Close();
                }
            } catch {
                // Closes only a connection that actually reached the Open state; the error itself
                // is swallowed.
                if (connection != null && connection.State == ConnectionState.Open) {
                    connection.Close();
                }
            }

            return sb.ToString();
        }

        private static string GetOSInfo() {
            //Get Operating system information.

            OperatingSystem os = Environment.OSVersion;
            //Get version information about the os.
            Version vs = os.Version;

            //Variable to hold our return value
            string operatingSystem = "";

            // If the platform or version matches no case below, the name stays empty and the
            // method returns an empty string with no version or architecture.
            if (os.Platform == PlatformID.Win32Windows) {
                //This is a pre-NT version of Windows
                switch (vs.Minor) {
                    case 0:
                        operatingSystem = "95";
                        break;
                    case 10:
                        if (vs.Revision.ToString() == "2222A") {
                            operatingSystem = "98SE";
                        } else {
                            operatingSystem = "98";
                        }
                        break;
                    case 90:
                        operatingSystem = "Me";
                        break;
                    default:
                        break;
                }
            } else if (os.Platform == PlatformID.Win32NT) {
                // For NT, major version 6 with any minor other than 0 is reported as "7".
                switch (vs.Major) {
                    case 3:
                        operatingSystem = "NT 3.51";
                        break;
                    case 4:
                        operatingSystem = "NT 4.0";
                        break;
                    case 5:
                        if (vs.Minor == 0) {
                            operatingSystem = "2000";
                        } else {
                            operatingSystem = "XP";
                        }
                        break;
                    case 6:
                        if (vs.Minor == 0) {
                            operatingSystem = "Vista";
                        } else {
                            operatingSystem = "7";
                        }
                        break;
                    default:
                        break;
                }
            }
            //Make sure we actually got something in our OS check
            //We don't want to just return " Service Pack 2" or " 32-bit"
            //That information is useless without the OS version.
            if (operatingSystem != "") {
                //Got something.  Let's prepend "Windows" and get more info.
                operatingSystem = "Windows " + operatingSystem + " (" + vs.ToString() + ")";
                //See if there's a service pack installed.
                if (os.ServicePack != "") {
                    //Append it to the OS name.  i.e. "Windows XP Service Pack 3"
                    operatingSystem += " " + os.ServicePack;
                }
                //Append the OS architecture.  i.e. "Windows XP Service Pack 3 64-bit"
                operatingSystem += " " + GetOSArchitecture() + "-bit";
            }
            //Return the information we've gathered.
            return operatingSystem;
        }

        private static int GetOSArchitecture() {
            string pa = Environment.GetEnvironmentVariable("PROCESSOR_ARCHITECTURE");
            // A missing variable, or a value starting with "x86" (case-insensitive), gives 32;
            // anything else, such as AMD64, gives 64. A 32-bit process on 64-bit Windows sees x86
            // here.
            return ((String.IsNullOrEmpty(pa) || String.Compare(pa, 0, "x86", 0, 3, true) == 0) ? 32 : 64);
        }

        public static bool IsConnectionAvailable() {
            // Probes a fixed public website as a general internet check.
            return IsConnectionAvailable("http://www.google.com");
        }

        /// <summary>
        /// Returns false for a null or empty URL, an invalid URI, or any failure while getting the
        /// response, including HTTP error statuses, which GetResponse raises as exceptions.
        /// </summary>
        public static bool IsConnectionAvailable(string url) {
            try {
                if (string.IsNullOrEmpty(url)) return false;

                var myUri = new Uri(url);
                var myWebRequest = WebRequest.Create(myUri);

                try {
                    var myWebResponse = myWebRequest.GetResponse();
                    myWebResponse.Close();
                    myWebRequest = null;
                    return true;
                } catch {
                    myWebRequest = null;
                    return false;
                }
            } catch {
                return false;
            }
        }

        /// <summary>
        /// A successful ProbarConexion call through the session proxy counts as available. Any
        /// exception, including one while building the proxy, gives false.
        /// </summary>
        public static bool IsWSVentasAvailable() {
            try {
                var ws = new Ventas.Ventas {
                    Proxy = BriletiaJALTATORControlador.ObtenerProxy(Program.BriletiaJALTATORSesionView)
                };

                ws.ProbarConexion();

                return true;
            } catch {
                return false;
            }
        }

        /// <summary>
        /// Tests the alternative service URL taken from the JALTATOR_WS_ALTERNATIVO parameter.
        /// Returns false when that parameter is missing or empty.
        /// </summary>
        public static bool IsWSVentas2Available() {
            try {
                var ws = new Ventas.Ventas {
                    Proxy = BriletiaJALTATORControlador.ObtenerProxy(Program.BriletiaJALTATORSesionView)
                };

                var spWSAlternativo = SystemParametersHelper.DevolverSystemParameters("JALTATOR_WS_ALTERNATIVO");

                if (spWSAlternativo != null && !string.IsNullOrEmpty(spWSAlternativo.Valor)) {
                    // The parameter is read again here to set the service URL before probing it.
                    ws.Url = SystemParametersHelper.DevolverSystemParameters("JALTATOR_WS_ALTERNATIVO").Valor;
                    ws.ProbarConexion();
                    return true;
                }

                return false;
            } catch {
                return false;
            }
        }

        /// <summary>
        /// On success msg stays empty. The alternative service is tried only if the main one fails,
        /// and the internet probe runs only when both fail, to choose which message to return.
        /// </summary>
        public static bool CheckConnections(out string msg) {
            var result = true;
            msg = "";

            if (!IsWSVentasAvailable() && !IsWSVentas2Available()) {
                result = false;
                msg = "No se pudo conectar con el servidor. Aguarde unos minutos y vuelva a intentarlo. Si el problema persiste contáctese con soporte técnico.";

                if (!IsConnectionAvailable()) {
                    msg = "Verifique la conexión a internet. Si se encuentra funcionando correctamente, es posible que el antivirus este bloqueando la conexión desde Briletia Ventas.";
                }
            }

            return result;
        }

        public static bool SeNecesitaForzarActualizacion() {
            var result = false;
            var rutaActualizadorNew = AppDomain.CurrentDomain.BaseDirectory + "\\" + "Fenrora.Actualizador.New.exe";
            var rutaActulizador = AppDomain.CurrentDomain.BaseDirectory + "\\" + "Fenrora.Actualizador.exe";

            if (File.Exists(rutaActualizadorNew)) {

                // These relative names resolve against the current working directory, while the
                // existence check above uses the application base directory.
                var actual = FileVersionInfo.GetVersionInfo("Fenrora.Actualizador.exe");//System.Diagnostics.FileVersionInfo que será originalFileInfo
                var nueva = FileVersionInfo.GetVersionInfo("Fenrora.Actualizador.New.exe");//System.Diagnostics.FileVersionInfo que será comparado 

                // When the versions differ, the new executable replaces the current one. When they
                // match, the .New file is left in place, but a forced update is still reported.
                if (actual.FileVersion != nueva.FileVersion) {
                    File.Delete(rutaActulizador);
                    File.Move(rutaActualizadorNew, rutaActulizador);
                }

                result = true;
            }

            // A forced update is also reported when either the amd64 or the x86 subfolder is
            // missing from the application folder.
            if (!Directory.Exists(AppDomain.CurrentDomain.BaseDirectory + "\\" + "amd64") || !Directory.Exists(AppDomain.CurrentDomain.BaseDirectory + "\\" + "x86")) result = true;

            return result;
        }
    }
}
