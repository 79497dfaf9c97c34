/*
 * Reads application settings and database-stored parameters, builds folder paths for article
 * images and turns exceptions into text for the user. Paths are assembled from the application
 * base directory and the ImagePath setting, and each doubled backslash is then collapsed in a
 * single pass. The per-company overload also creates its folder when missing. Parameter values
 * come from the SystemParameters table of a local database context and fall back to an empty
 * string.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Net;
using System.Web.Services.Protocols;
using Briletia.Ventas.Cliente.JALTATOR.EF;
using System.IO;

namespace Briletia.Ventas.Cliente.JALTATOR.Utiles
{
    public class Configuracion
    {
        /// <summary>
        /// True only for the exact, case-sensitive value Y; a missing Debug key yields null and so
        /// false. Log.LogDebug relies on this switch.
        /// </summary>
        public static bool IsEjecutandoEnDebug()
        {
            string debug = ConfigurationManager.AppSettings.Get("Debug");

            if (debug == "Y")
            {
                return true;
            }

            return false;
        }

        public static string GetImagenArticuloDefault(bool incluirRuta)
        {
            string imagen = ConfigurationManager.AppSettings.Get("ImagenArticuloDefault");

            if (incluirRuta)
            {
                string rutaimagenes = AppDomain.CurrentDomain.BaseDirectory + "\\" + ConfigurationManager.AppSettings.Get("ImagePath"); // Cargar de configuración
                imagen = rutaimagenes + "\\" + imagen;
            }
            // Each pair of backslashes becomes one: base C:\App\ plus \ plus Img gives
            // C:\App\\Img, which collapses to C:\App\Img. Without the path option only the
            // configured name is returned, and if that key is missing this Replace throws.
            imagen = imagen.Replace("\\\\", "\\");
            return imagen;
        }

        public static string GetRutaImagenes()
        {
            string rutaimagenes = AppDomain.CurrentDomain.BaseDirectory + "\\" + ConfigurationManager.AppSettings.Get("ImagePath") + "\\"; // Cargar de configuración
            rutaimagenes = rutaimagenes.Replace("\\\\", "\\");
            return rutaimagenes;
        }

        public static string GetRutaImagenes(int empresaID)
        {
            string rutaimagenes = GetRutaImagenes();

            using (BriletiaVentasDB Ctx = EFUtiles.ContextoLocal())
            {
                Empresa empresa = Ctx.Empresa.Find(empresaID);
                // Find returns null for an unknown id, so empresa.Nombre then throws. The company
                // folder is created before the doubled separators are collapsed.
                rutaimagenes = rutaimagenes + "\\" + empresa.Nombre + "\\";
            }

            if (!new DirectoryInfo(rutaimagenes).Exists)
            {
                Directory.CreateDirectory(rutaimagenes);
            }

            rutaimagenes = rutaimagenes.Replace("\\\\", "\\");
            return rutaimagenes;
        }

        public static string GetExcepcionInfo(Exception ex)
        {

            string sInfo = "";

            // Types are matched by their full name, so subclasses of SoapException or WebException
            // fall through to the plain message. For SOAP faults the Detail text is preferred when
            // present.
            if (ex.GetType().ToString() == "System.Web.Services.Protocols.SoapException")
            {
                SoapException smpex = (SoapException)ex;
                if (smpex.Detail != null && !string.IsNullOrEmpty(smpex.Detail.InnerText))
                {
                    sInfo = smpex.Detail.InnerText;
                }
                else
                {
                    sInfo = smpex.Message;
                }
            }
            else if (ex.GetType().ToString() == "System.Net.WebException")
            {
                WebException wex = (WebException)ex;
                sInfo = "Problema de conexión. " + wex.Message;
            }
            else
            {
                sInfo = ex.Message;
            }

            return sInfo;
        }

        public static string GetURLFacebook()
        {
            return GetValorSystemParameters("JALTATOR_FACEBOOK");
        }

        public static string GetURLTwitter()
        {
            return GetValorSystemParameters("JALTATOR_TWITTER");
        }

        public static string GetURLMelvabex()
        {
            return GetValorSystemParameters("JALTATOR_URL_CROMO");
        }

        public static string GetURLBBA()
        {
            return GetValorSystemParameters("JALTATOR_URL_BBA");
        }

        public static string GetURLHelp()
        {
            return GetValorSystemParameters("JALTATOR_URL_HELP");
        }

        /// <summary>
        /// Returns the value of the first row with this code. No row, an empty value or any
        /// exception, including a failed database open, all give an empty string, so callers of the
        /// URL getters above cannot tell these cases apart.
        /// </summary>
        public static string GetValorSystemParameters(string codigo)
        {
            try
            {
                string valor = "";
                using (BriletiaVentasDB Ctx = EFUtiles.ContextoLocal())
                {
                    SystemParameters PC = Ctx.SystemParameters.Where(e => e.Codigo == codigo).FirstOrDefault();
                    if (PC != null && !string.IsNullOrEmpty(PC.Valor))
                    { valor = PC.Valor; }
                }
                return valor;
            }
            catch
            {
                return "";
            }
        }
    }
}
