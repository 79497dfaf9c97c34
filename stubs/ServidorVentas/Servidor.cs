// Stand-in for the remote services: HTTP listener and SOAP 1.1 dispatch shared by every service.
// Each service lives at <base>/ws/<Servicio>.asmx; its operations are registered by the Registrar* methods of the service files.
// Answers go in the namespace of the request element; a fault always carries a <detail>.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Linq;

namespace ServidorVentas
{
    /// <summary>Error returned to the client as a SOAP fault.</summary>
    public class FallaSoap : Exception
    {
        public string Actor { get; private set; }
        public string Detalle { get; private set; }

        public FallaSoap(string mensaje, string actor = null, string detalle = null) : base(mensaje)
        {
            Actor = actor;
            Detalle = detalle;
        }
    }

    /// <summary>The parameters of one call, read by name from the request element.</summary>
    public class Peticion
    {
        private readonly XElement elemento;
        private static readonly XNamespace xsi = "http://www.w3.org/2001/XMLSchema-instance";

        public Peticion(XElement elemento)
        {
            this.elemento = elemento;
        }

        private XElement Hijo(string nombre)
        {
            // Parameters are matched by local name in any namespace, whereas the XmlSerializer
            // behind ASP.NET .asmx services reads them only in the operation's namespace and skips
            // elements in other namespaces.
            foreach (XElement e in elemento.Elements())
                if (e.Name.LocalName == nombre)
                    return (string)e.Attribute(xsi + "nil") == "true" ? null : e;
            return null;
        }

        public string Texto(string nombre) { XElement e = Hijo(nombre); return e == null ? null : e.Value; }
        /// <summary>
        /// Here and in the next two readers, a missing parameter reaches XmlConvert as null and
        /// throws, so the call comes back as a fault; ASP.NET .asmx services instead give a missing
        /// value-type parameter its default (0, false).
        /// </summary>
        public int Entero(string nombre) { return XmlConvert.ToInt32(Texto(nombre)); }
        public bool Logico(string nombre) { return XmlConvert.ToBoolean(Texto(nombre)); }
        public decimal Decimal(string nombre) { return XmlConvert.ToDecimal(Texto(nombre)); }
        public byte[] Bytes(string nombre) { string t = Texto(nombre); return t == null ? null : Convert.FromBase64String(t); }

        public DateTime? Fecha(string nombre)
        {
            string t = Texto(nombre);
            if (string.IsNullOrEmpty(t)) return null;
            return DateTime.Parse(t, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
        }

        public int[] Enteros(string nombre)
        {
            XElement e = Hijo(nombre);
            if (e == null) return null;
            List<int> lista = new List<int>();
            foreach (XElement i in e.Elements()) lista.Add(XmlConvert.ToInt32(i.Value));
            return lista.ToArray();
        }
    }

    public partial class Servidor
    {
        /// <summary>Marks an operation that returns nothing (void).</summary>
        public static readonly object Vacio = new object();

        private readonly HttpListener listener = new HttpListener();
        private readonly Dictionary<string, Func<Peticion, object>> operaciones = new Dictionary<string, Func<Peticion, object>>(StringComparer.OrdinalIgnoreCase);
        private readonly object bloqueo = new object();

        public string Datos { get; private set; }
        public string UrlBase { get; private set; }

        public Servidor(int puerto, string datos)
        {
            Datos = Path.GetFullPath(datos);
            UrlBase = "http://127.0.0.1:" + puerto + "/";
            listener.Prefixes.Add(UrlBase);
            Base = CargarBase();
            // Each service or domain file adds its operations in a method "void RegistrarXxx()" of this partial class.
            foreach (MethodInfo registro in typeof(Servidor).GetMethods(BindingFlags.Instance | BindingFlags.NonPublic))
                if (registro.Name.StartsWith("Registrar") && registro.GetParameters().Length == 0)
                    registro.Invoke(this, null);
        }

        /// <summary>Registers an operation of a service (the file name of the endpoint, without .asmx); an operation is registered once.</summary>
        public void Registrar(string servicio, string operacion, Func<Peticion, object> funcion)
        {
            operaciones.Add(servicio + "/" + operacion, funcion);
        }

        public void Iniciar()
        {
            listener.Start();
            Thread hilo = new Thread(Escuchar);
            hilo.IsBackground = true;
            hilo.Start();
        }

        public void Detener()
        {
            listener.Stop();
        }

        public void Esperar()
        {
            Thread.Sleep(Timeout.Infinite);
        }

        private void Escuchar()
        {
            while (listener.IsListening)
            {
                HttpListenerContext contexto;
                try { contexto = listener.GetContext(); }
                catch (Exception) { return; }
                ThreadPool.QueueUserWorkItem(delegate { Atender(contexto); });
            }
        }

        private void Atender(HttpListenerContext contexto)
        {
            try
            {
                string ruta = contexto.Request.Url.AbsolutePath;
                if (contexto.Request.HttpMethod == "GET")
                    ServirArchivo(contexto, ruta);
                else
                    ResponderSoap(contexto, Path.GetFileNameWithoutExtension(ruta));
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex);
            }
            finally
            {
                try { contexto.Response.Close(); } catch (Exception) { }
            }
        }

        /// <summary>Static files (changeloguser.html and the like) from the www folder of the data.</summary>
        private void ServirArchivo(HttpListenerContext contexto, string ruta)
        {
            string archivo = Path.Combine(Datos, "www", Path.GetFileName(ruta));
            if (!File.Exists(archivo))
            {
                contexto.Response.StatusCode = 404;
                return;
            }
            byte[] contenido = File.ReadAllBytes(archivo);
            contexto.Response.ContentType = archivo.EndsWith(".html") ? "text/html; charset=utf-8" : archivo.EndsWith(".pdf") ? "application/pdf"
                : archivo.EndsWith(".png") ? "image/png" : "application/octet-stream";
            contexto.Response.OutputStream.Write(contenido, 0, contenido.Length);
        }

        private void ResponderSoap(HttpListenerContext contexto, string servicio)
        {
            XDocument sobre;
            using (StreamReader lector = new StreamReader(contexto.Request.InputStream, Encoding.UTF8))
                sobre = XDocument.Parse(lector.ReadToEnd());
            XElement cuerpo = null;
            foreach (XElement e in sobre.Root.Elements())
                if (e.Name.LocalName == "Body") cuerpo = e;
            XElement llamada = null;
            if (cuerpo != null)
                foreach (XElement e in cuerpo.Elements()) { llamada = e; break; }

            string respuesta;
            int estado = 200;
            try
            {
                if (llamada == null)
                    throw new FallaSoap("Mensaje SOAP sin cuerpo");
                Func<Peticion, object> funcion;
                // The operation is chosen only from the endpoint's file name and the local name of
                // the first Body element, ignoring its namespace and the SOAPAction header,
                // whereas ASP.NET .asmx services route by the SOAPAction header by default.
                if (!operaciones.TryGetValue(servicio + "/" + llamada.Name.LocalName, out funcion))
                    throw new FallaSoap("Operación desconocida: " + servicio + "/" + llamada.Name.LocalName);
                object resultado;
                lock (bloqueo)
                    resultado = funcion(new Peticion(llamada));
                respuesta = Respuesta(llamada.Name, resultado);
            }
            catch (FallaSoap ex)
            {
                estado = 500;
                respuesta = Falla(ex.Message, ex.Actor, ex.Detalle);
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex);
                estado = 500;
                respuesta = Falla(ex.Message, null, null);
            }
            byte[] datos = Encoding.UTF8.GetBytes(respuesta);
            contexto.Response.StatusCode = estado;
            contexto.Response.ContentType = "text/xml; charset=utf-8";
            contexto.Response.ContentLength64 = datos.Length;
            contexto.Response.OutputStream.Write(datos, 0, datos.Length);
        }

        private const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";

        private static string Respuesta(XName llamada, object resultado)
        {
            XNamespace ns = llamada.Namespace;
            XElement respuesta = new XElement(ns + (llamada.LocalName + "Response"));
            if (resultado != null && resultado != Vacio)
                respuesta.Add(new XElement(ns + (llamada.LocalName + "Result"), Valor(resultado)));
            return Sobre(respuesta);
        }

        private static string Valor(object resultado)
        {
            if (resultado is byte[]) return Convert.ToBase64String((byte[])resultado);
            if (resultado is bool) return XmlConvert.ToString((bool)resultado);
            if (resultado is DateTime) return XmlConvert.ToString((DateTime)resultado, XmlDateTimeSerializationMode.RoundtripKind);
            if (resultado is IFormattable) return ((IFormattable)resultado).ToString(null, CultureInfo.InvariantCulture);
            return resultado.ToString();
        }

        private static string Falla(string mensaje, string actor, string detalle)
        {
            XNamespace soap = SoapNs;
            XElement falla = new XElement(soap + "Fault",
                new XElement("faultcode", "soap:Server"),
                new XElement("faultstring", mensaje));
            if (actor != null)
                falla.Add(new XElement("faultactor", actor));
            falla.Add(new XElement("detail", detalle ?? ""));
            return Sobre(falla);
        }

        private static string Sobre(XElement contenido)
        {
            XNamespace soap = SoapNs;
            XElement sobre = new XElement(soap + "Envelope",
                new XAttribute(XNamespace.Xmlns + "soap", SoapNs),
                new XAttribute(XNamespace.Xmlns + "xsi", "http://www.w3.org/2001/XMLSchema-instance"),
                new XAttribute(XNamespace.Xmlns + "xsd", "http://www.w3.org/2001/XMLSchema"),
                new XElement(soap + "Body", contenido));
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?>" + sobre.ToString(SaveOptions.DisableFormatting);
        }
    }
}
