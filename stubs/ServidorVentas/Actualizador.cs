// Stand-in for the remote update service (Actualizador): versions and packages computed from the release folder
// of the data (Datos/Releases/<aplicacion>/), which holds the files of the newest release of each application,
// and database scripts from the script list of each application (Datos/Scripts/<aplicacion>.json, TMSQLScript entries).
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Web.Script.Serialization;
using Briletia.Ventas.Interfaces;
using ICSharpCode.SharpZipLib.Zip;

namespace ServidorVentas
{
    public partial class Servidor
    {
        private void RegistrarActualizador()
        {
            Registrar("Actualizador", "GetVersionActual", p => VersionActual(p.Texto("aplicacion")));
            Registrar("Actualizador", "GetZipUltimaVersion", p => ZipUltimaVersion(p.Texto("aplicacion")));
            Registrar("Actualizador", "HayActualizacion", p => HayActualizacion(p.Texto("version"), p.Texto("aplicacion")));
            Registrar("Actualizador", "ObtenerActualizacionesDB", p => ActualizacionesDB(p.Entero("versionDB"), p.Texto("aplicacion")));
        }

        private string CarpetaRelease(string aplicacion)
        {
            return Path.Combine(Datos, "Releases", Path.GetFileName(aplicacion ?? ""));
        }

        /// <summary>File version of the application's executable in its release folder; null when there is no release.</summary>
        public string VersionActual(string aplicacion)
        {
            string exe = Path.Combine(CarpetaRelease(aplicacion), aplicacion + ".exe");
            if (!File.Exists(exe))
                return null;
            return FileVersionInfo.GetVersionInfo(exe).FileVersion;
        }

        /// <summary>True when the release of the application has a newer file version than the given one.</summary>
        public bool HayActualizacion(string version, string aplicacion)
        {
            string actual = VersionActual(aplicacion);
            if (actual == null)
                return false;
            return new Version(actual) > new Version(version);
        }

        /// <summary>JSON list of the scripts of the application newer than the given database version, in version order ("[]" when none).</summary>
        public string ActualizacionesDB(int versionDB, string aplicacion)
        {
            string archivo = Path.Combine(Datos, "Scripts", Path.GetFileName(aplicacion ?? "") + ".json");
            JavaScriptSerializer json = new JavaScriptSerializer();
            List<TMSQLScript> scripts = File.Exists(archivo) ? json.Deserialize<List<TMSQLScript>>(File.ReadAllText(archivo)) : new List<TMSQLScript>();
            return json.Serialize(scripts.Where(s => s.DBVersion > versionDB).OrderBy(s => s.DBVersion).ToList());
        }

        /// <summary>A zip of the whole release folder; null when there is no release.</summary>
        public byte[] ZipUltimaVersion(string aplicacion)
        {
            string carpeta = CarpetaRelease(aplicacion);
            if (!Directory.Exists(carpeta))
                return null;
            using (MemoryStream salida = new MemoryStream())
            {
                new FastZip().CreateZip(salida, carpeta, true, null, null);
                return salida.ToArray();
            }
        }
    }
}
