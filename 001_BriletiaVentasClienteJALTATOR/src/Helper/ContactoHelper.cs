/*
 * Fetches the logged-in user's connected users and the messages between two users from the
 * messaging service. Both methods follow the same path: create a Mensajeria client, give it the
 * session's proxy, call the remote method for a byte payload, decompress it and then deserialize
 * it into a list. Any failure is logged and gives an empty list.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Briletia.Ventas.Interfaces;
using System.Windows.Forms;
using Briletia.Ventas.Cliente.JALTATOR.Controladores;
using System.Net.Mail;
using Briletia.Ventas.Cliente.JALTATOR.Utiles;
using Briletia.Ventas.Cliente.JALTATOR.Mensajeria;

namespace Briletia.Ventas.Cliente.JALTATOR.Helper
{
    public class ContactoHelper
    {
        public static List<Interfaces.Usuario> GetUsuariosDisponibles()
        {
            // The list is created before the try, so any failure leaves it empty and the caller
            // gets that instead of an exception, for example when Globales.UsuarioLogueado is
            // null.
            List<Interfaces.Usuario> listaUsuarios = new List<Interfaces.Usuario>();
            try
            {
                
                Mensajeria.Mensajeria mensajeria = new Mensajeria.Mensajeria();
                mensajeria.Proxy = Controladores.BriletiaJALTATORControlador.ObtenerProxy(Program.BriletiaJALTATORSesionView);
                byte[] mensajeriaSerializado = mensajeria.UsuariosConectados((int)Globales.UsuarioLogueado.Id, Globales.UsuarioLogueado.Email);
                // The payload must be decompressed before DeSerealize reads it.
                mensajeriaSerializado = Compression.DeCompress(mensajeriaSerializado);
                listaUsuarios = Compression.DeSerealize<List<Interfaces.Usuario>>(mensajeriaSerializado);               
            }
            catch (Exception ex)
            {
                Utiles.Log.LogError("ContactoHelper.GetUsuariosDisponibles()", ex);              
            }
            return listaUsuarios;
        }

        public static List<Interfaces.Mensajes> GetMensajes(Interfaces.Usuario usuario, int usuarioDestinoID)
        {
            List<Interfaces.Mensajes> listaMensajes = new List<Mensajes>();
            try
            {

                Mensajeria.Mensajeria mensajeria = new Mensajeria.Mensajeria();
                mensajeria.Proxy = Controladores.BriletiaJALTATORControlador.ObtenerProxy(Program.BriletiaJALTATORSesionView);
                // A null usuario throws inside the try, so the error is logged and an empty list
                // is returned.
                byte[] mensajeriaSerializado = mensajeria.DescargarMensajes((int)usuario.Id,usuarioDestinoID, usuario.Email);
                mensajeriaSerializado = Compression.DeCompress(mensajeriaSerializado);
                listaMensajes = Compression.DeSerealize<List<Interfaces.Mensajes>>(mensajeriaSerializado);
            }
            catch (Exception ex)
            {
                Utiles.Log.LogError("ContactoHelper.GetMensajes()", ex);
            }
            return listaMensajes;
        }

    }
}
