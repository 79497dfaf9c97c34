/*
 * Loads and saves the user's session settings in an XML file named info.xml in the process's
 * current directory, builds a web proxy from those settings and fetches sales objectives through
 * the sales facade. IniciarSesion reads the file and ActualizarSesion writes it. The proxy
 * password is stored encrypted on disk but held as plain text in memory. ObjetivosVenta on the
 * view acts as a cache that ResetearObjetivosVenta clears.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Net;
using Newtonsoft.Json;
using Briletia.Ventas.Cliente.JALTATOR.Views;
using Briletia.Ventas.Cliente.JALTATOR.Helper;
using System.IO;
using System.Xml.Serialization;
using Briletia.Ventas.Cliente.JALTATOR.Utiles;
using Briletia.Ventas.Interfaces;
using Briletia.Ventas.Cliente.JALTATOR.Ventas;

namespace Briletia.Ventas.Cliente.JALTATOR.Controladores
{
    public class BriletiaJALTATORControlador : Controller
    {
        
        public ActionResult IniciarSesion()
        {
            BriletiaJALTATORView view = new BriletiaJALTATORView();
            // If the file is missing or deserialization fails, the view is returned with whatever
            // was set before the failure; errors are only logged.
            if (System.IO.File.Exists("info.xml"))
            {
                try
                {
                    XmlSerializer Deserializador = new XmlSerializer(typeof(Usuario));                    
                    StreamReader Lector = new StreamReader("info.xml");
                    view.Usuario = (Usuario)Deserializador.Deserialize(Lector);
                    Lector.Close();
                    // Sellers get null here, while other users start at zero.
                    if(view.Usuario.Vendedor)
                        view.CobranzasVencidasSinRendir = null;
                    else
                        view.CobranzasVencidasSinRendir = 0;
                    // Decrypting makes the in-memory password match what ObtenerProxy passes as a
                    // credential.
                    if (!string.IsNullOrEmpty(view.Usuario.ProxyPassword))
                        view.Usuario.ProxyPassword = new Seguridad().DecryptFromString64(view.Usuario.ProxyPassword);
                    
                }
                catch(Exception ex)
                {
                    Log.LogError("BriletiaJALTATORControlador.IniciarSesion", ex);
                }
            }            
            return View(view);
        }

        public ActionResult ObtenerObjetivosVenta(BriletiaJALTATORView view)
        {
            try
            {
                // The objectives are fetched only when not already loaded. A null result becomes
                // an empty list, so later calls skip the fetch until a reset.
                if (view.ObjetivosVenta == null)
                {
                    Briletia.Ventas.Cliente.JALTATOR.Ventas.Ventas fachada = new Briletia.Ventas.Cliente.JALTATOR.Ventas.Ventas();
                    // The proxy comes from the program-wide session view, not from the view passed
                    // in.
                    fachada.Proxy = BriletiaJALTATORControlador.ObtenerProxy(Program.BriletiaJALTATORSesionView);
                    // A missing user Id makes Value throw; the catch logs it and the view is
                    // returned unchanged.
                    string result = fachada.ObtenerObjetivosVenta(view.Usuario.Id.Value, view.Usuario.Email);
                    if (result != null)
                        view.ObjetivosVenta = JsonConvert.DeserializeObject<List<ObjetivoVenta>>(result);
                    else
                        view.ObjetivosVenta = new List<ObjetivoVenta>();    
                }
                
            }
            catch (Exception ex)
            {
                Log.LogError("BriletiaJALTATORControlador.ObtenerObjetivosVenta", ex);   
            }
            return View(view);
        }

        public ActionResult ResetearObjetivosVenta(BriletiaJALTATORView view)
        {
            // Clearing the list makes the next ObtenerObjetivosVenta call query the facade again.
            view.ObjetivosVenta = null;
            return View(view);
        }

        public ActionResult ActualizarSesion(BriletiaJALTATORView view)
        {
            XmlSerializer Serializador = new XmlSerializer(typeof(Usuario));
            // StreamWriter replaces any existing info.xml content.
            StreamWriter Escritor = new StreamWriter("info.xml");

            
            if (!string.IsNullOrEmpty(view.Usuario.ProxyPassword))
            {
                string password = view.Usuario.ProxyPassword;
                // Only the serialized copy is encrypted; the plain password is restored right
                // after, so the view and the global user keep a usable value.
                view.Usuario.ProxyPassword = new Seguridad().EncryptToBase64String(view.Usuario.ProxyPassword);
                Serializador.Serialize(Escritor, view.Usuario);
                view.Usuario.ProxyPassword = password;
            }
            else
            {
                Serializador.Serialize(Escritor, view.Usuario);
            }
            Escritor.Close();            
            Globales.UsuarioLogueado = view.Usuario;
            return View(view);
        }

        public static WebProxy ObtenerProxy(BriletiaJALTATORView view)
        {
            if (view == null || view.Usuario == null || string.IsNullOrEmpty(view.Usuario.ProxyAdress))
                return null;

            WebProxy Proxy = null;
            // Without a port, the address string alone is passed to WebProxy; otherwise ProxyPort
            // is converted to an int.
            if (view.Usuario.ProxyPort == null)
                Proxy = new WebProxy(view.Usuario.ProxyAdress);
            else
                Proxy = new WebProxy(view.Usuario.ProxyAdress, Convert.ToInt32(view.Usuario.ProxyPort));
            // Credentials are attached only when a user name is set.
            if (!string.IsNullOrEmpty(view.Usuario.ProxyUserName))
                Proxy.Credentials = new NetworkCredential(view.Usuario.ProxyUserName, view.Usuario.ProxyPassword);
            return Proxy;
        }
    }
}
