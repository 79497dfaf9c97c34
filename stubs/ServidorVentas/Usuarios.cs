// Stand-in for the user operations of the remote services: companies offered for registration, registration as a customer or
// salesperson of a company, login with token, password requests and changes, diagnostics upload, and the user's companies
// (Ventas2, the first operation checked by token). Everything is read from and written to the store (Almacen.cs).
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using Briletia.Ventas.Interfaces;

namespace ServidorVentas
{
    public partial class Servidor
    {
        private void RegistrarUsuarios()
        {
            Registrar("Ventas", "GetEmpresas", p => Empacar(EmpresasActivas()));
            Registrar("Ventas", "RegistracionV2", p => Empacar(Registracion(p.Texto("nroClienteVendedor"), p.Texto("CUIT"), p.Texto("email"), p.Texto("nombre"),
                p.Texto("apellido"), p.Entero("empresaID"), p.Decimal("descuento"), p.Decimal("incremento"), true)));
            Registrar("Ventas", "RegistracionCliente", p => Empacar(Registracion(p.Texto("cliente"), p.Texto("CUIT"), p.Texto("email"), p.Texto("nombre"),
                p.Texto("apellido"), p.Entero("empresaID"), p.Decimal("descuento"), p.Decimal("incremento"), false)));
            Registrar("Ventas", "Login", p => Login(p.Texto("email"), p.Texto("clave"), p.Texto("nombreEquipo")));
            Registrar("Ventas", "ObtenerClave", p => ObtenerClave(p.Entero("usuarioID"), p.Texto("emailActual"), p.Texto("emailNuevo")));
            Registrar("Ventas", "CambioClave", p => CambioClave(p.Texto("email"), p.Texto("claveactual"), p.Texto("clavenueva"), p.Texto("nombreEquipo")));
            Registrar("Ventas", "OlvideMiClave", p => OlvideMiClave(p.Texto("email"), p.Entero("usuarioID")));
            Registrar("Ventas", "InstalacionInfo", p => InstalacionInfo(p.Entero("usuarioID"), p.Texto("email"), p.Bytes("contenido"), p.Logico("registro")));
            Registrar("Ventas2", "GetEmpresasDelUsuario", p => Json(EmpresasParaCliente(UsuarioDelToken(p.Texto("token")).Field<int>("UsuarioID"))));
        }

        /// <summary>The active companies, offered for a registration.</summary>
        public List<Empresa> EmpresasActivas()
        {
            return Tabla("Empresa").AsEnumerable().Where(e => e.Field<string>("Activa") == "Y").OrderBy(e => e.Field<int>("EmpresaID"))
                .Select(e => new Empresa { Id = e.Field<int>("EmpresaID").ToString(), Nombre = e.Field<string>("Nombre"), Activa = e.Field<string>("Activa"), Descuento = (double)e.Field<decimal>("Descuento") })
                .ToList();
        }

        /// <summary>
        /// Registers an email as a customer (client number + CUIT of a client of the company) or, when allowed, as a salesperson
        /// (salesperson number + CUIT) of the company. An unknown email becomes a new user whose password is "mailed"; a known
        /// one keeps its data and password. The customer's discount and markup are kept on the client. The answer is the user with
        /// everything it now sees: tables Usuario (1 row), Empresa, Cliente, SystemParameters.
        /// </summary>
        public DataSet Registracion(string numero, string cuit, string email, string nombre, string apellido, int empresaID, decimal descuento, decimal incremento, bool admiteVendedor)
        {
            numero = (numero ?? "").Trim();
            email = (email ?? "").Trim();
            if (email == "")
                throw new FallaSoap("Falta el email", null, "Debe ingresar su email.");
            DataRow empresa = Tabla("Empresa").Rows.Find(empresaID);
            if (empresa == null || empresa.Field<string>("Activa") != "Y")
                throw new FallaSoap("Empresa inexistente o inactiva: " + empresaID, null, "La empresa elegida no está disponible.");

            DataRow cliente = Tabla("Cliente").AsEnumerable().FirstOrDefault(c => c.Field<int>("EmpresaID") == empresaID && c["FechaBaja"] == DBNull.Value
                && string.Equals(c.Field<string>("Codigo"), numero, StringComparison.OrdinalIgnoreCase) && MismoCuit(c.Field<string>("CUIT"), cuit));
            DataRow vendedor = cliente != null || !admiteVendedor ? null : Tabla("Vendedor").AsEnumerable().FirstOrDefault(v => v.Field<int>("EmpresaID") == empresaID
                && string.Equals(v.Field<string>("Numero"), numero, StringComparison.OrdinalIgnoreCase) && MismoCuit(v.Field<string>("CUIT"), cuit));
            if (cliente == null && vendedor == null)
                throw new FallaSoap("Cliente o vendedor inexistente: " + numero + " / " + cuit, null,
                    "El número de " + (admiteVendedor ? "cliente o vendedor" : "cliente") + " y el CUIT no corresponden a " + (admiteVendedor ? "un cliente ni a un vendedor" : "un cliente") + " de la empresa elegida.");

            DataRow usuario = UsuarioPorEmail(email);
            bool nuevo = usuario == null;
            if (nuevo)
            {
                usuario = Tabla("Usuario").Rows.Add(NuevoId("Usuario"), email, (nombre ?? "").Trim(), (apellido ?? "").Trim(), NuevaClave(), DateTime.Now);
                EnviarClave(usuario);
            }
            int usuarioID = usuario.Field<int>("UsuarioID");

            string mensaje;
            if (cliente != null)
            {
                if (Tabla("UsuarioCliente").Rows.Find(new object[] { usuarioID, cliente["ClienteID"] }) == null)
                    Tabla("UsuarioCliente").Rows.Add(usuarioID, cliente["ClienteID"], DateTime.Now);
                cliente["Descuento"] = descuento;
                cliente["Incremento"] = incremento;
                mensaje = "Quedó registrado en " + empresa.Field<string>("Nombre") + " como cliente " + cliente.Field<string>("Codigo") + " (" + cliente.Field<string>("RazonSocial") + ").";
            }
            else
            {
                if (Tabla("UsuarioVendedor").Rows.Find(new object[] { usuarioID, vendedor["VendedorID"] }) == null)
                    Tabla("UsuarioVendedor").Rows.Add(usuarioID, vendedor["VendedorID"], DateTime.Now);
                mensaje = "Quedó registrado en " + empresa.Field<string>("Nombre") + " como vendedor " + vendedor.Field<string>("Numero") + ".";
            }
            if (nuevo)
                mensaje += " Le enviamos la clave a " + email + ".";
            Base.AcceptChanges();
            return DatosDelUsuario(usuario, mensaje);
        }

        private DataSet DatosDelUsuario(DataRow usuario, string mensaje)
        {
            int usuarioID = usuario.Field<int>("UsuarioID");
            DataSet ds = new DataSet("Registro");
            DataTable datos = ds.Tables.Add("Usuario");
            datos.Columns.Add("Id", typeof(int));
            datos.Columns.Add("Email", typeof(string));
            datos.Columns.Add("Nombre", typeof(string));
            datos.Columns.Add("Apellido", typeof(string));
            datos.Columns.Add("Vendedor", typeof(string));
            datos.Columns.Add("Mensaje", typeof(string));
            datos.Rows.Add(usuarioID, usuario["Email"], usuario["Nombre"], usuario["Apellido"], EsVendedor(usuarioID) ? "True" : "False", mensaje);
            ds.Tables.Add(EmpresasParaCliente(usuarioID));
            ds.Tables.Add(ParaCliente("Cliente", ClientesDelUsuario(usuarioID), "VendedorID"));
            ds.Tables.Add(Parametros());
            ds.AcceptChanges();
            return ds;
        }

        private static bool MismoCuit(string a, string b)
        {
            string x = new string((a ?? "").Where(char.IsDigit).ToArray());
            return x != "" && x == new string((b ?? "").Where(char.IsDigit).ToArray());
        }

        /// <summary>A new token for the user and computer (replacing that computer's previous one); wrong email or password is a fault.</summary>
        public string Login(string email, string clave, string nombreEquipo)
        {
            DataRow usuario = UsuarioPorEmail(email);
            if (usuario == null || usuario.Field<string>("Clave") != clave)
                throw new FallaSoap("Email o clave incorrectos", null, "El email o la clave no son correctos.");
            return NuevaSesion(usuario.Field<int>("UsuarioID"), nombreEquipo);
        }

        private string NuevaSesion(int usuarioID, string nombreEquipo)
        {
            foreach (DataRow anterior in Tabla("Sesion").AsEnumerable().Where(s => s.Field<int>("UsuarioID") == usuarioID && s.Field<string>("NombreEquipo") == nombreEquipo).ToList())
                anterior.Delete();
            string token = Guid.NewGuid().ToString("N");
            Tabla("Sesion").Rows.Add(token, usuarioID, nombreEquipo, DateTime.Now);
            Base.AcceptChanges();
            return token;
        }

        /// <summary>"Mails" the user's password to emailNuevo, which becomes the user's email; false when id and email are not a user's.</summary>
        public bool ObtenerClave(int usuarioID, string emailActual, string emailNuevo)
        {
            DataRow usuario = UsuarioPorId(usuarioID, emailActual);
            if (usuario == null)
                return false;
            emailNuevo = string.IsNullOrEmpty(emailNuevo) ? usuario.Field<string>("Email") : emailNuevo.Trim();
            DataRow otro = UsuarioPorEmail(emailNuevo);
            if (otro != null && otro != usuario)
                throw new FallaSoap("Email de otro usuario: " + emailNuevo, null, "El email " + emailNuevo + " ya está registrado por otro usuario.");
            usuario["Email"] = emailNuevo;
            Base.AcceptChanges();
            EnviarClave(usuario);
            return true;
        }

        /// <summary>Changes the password after checking the current one; answers a new token for this computer.</summary>
        public string CambioClave(string email, string claveActual, string claveNueva, string nombreEquipo)
        {
            DataRow usuario = UsuarioPorEmail(email);
            if (usuario == null || usuario.Field<string>("Clave") != claveActual)
                throw new FallaSoap("Clave actual incorrecta", null, "La clave actual no es correcta.");
            if (string.IsNullOrEmpty(claveNueva))
                throw new FallaSoap("Falta la clave nueva", null, "Debe ingresar la nueva clave.");
            usuario["Clave"] = claveNueva;
            Base.AcceptChanges();
            return NuevaSesion(usuario.Field<int>("UsuarioID"), nombreEquipo);
        }

        /// <summary>A new password, "mailed"; every token of the user stops working (each computer must log in again). False when id and email are not a user's.</summary>
        public bool OlvideMiClave(string email, int usuarioID)
        {
            DataRow usuario = UsuarioPorId(usuarioID, email);
            if (usuario == null)
                return false;
            usuario["Clave"] = NuevaClave();
            foreach (DataRow sesion in Tabla("Sesion").AsEnumerable().Where(s => s.Field<int>("UsuarioID") == usuarioID).ToList())
                sesion.Delete();
            Base.AcceptChanges();
            EnviarClave(usuario);
            return true;
        }

        /// <summary>Keeps the diagnostics zip of a user under Instalaciones/&lt;usuarioID&gt;/ of the data folder.</summary>
        public object InstalacionInfo(int usuarioID, string email, byte[] contenido, bool registro)
        {
            if (UsuarioPorId(usuarioID, email) == null)
                throw new FallaSoap("Usuario inexistente: " + usuarioID + " " + email, null, "El usuario no está registrado.");
            if (contenido == null)
                throw new FallaSoap("Sin contenido", null, "No se recibió la información de la instalación.");
            string relativo = Path.Combine("Instalaciones", usuarioID.ToString(), DateTime.Now.ToString("yyyyMMdd-HHmmss-fff") + (registro ? " Reg.zip" : " Diag.zip"));
            Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(Datos, relativo)));
            File.WriteAllBytes(Path.Combine(Datos, relativo), contenido);
            Tabla("Instalacion").Rows.Add(NuevoId("Instalacion"), usuarioID, email, registro, relativo, DateTime.Now);
            Base.AcceptChanges();
            return Vacio;
        }

        private static string NuevaClave()
        {
            const string letras = "abcdefghjkmnpqrstuvwxyz23456789";
            byte[] azar = new byte[8];
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
                rng.GetBytes(azar);
            return new string(azar.Select(b => letras[b % letras.Length]).ToArray());
        }

        /// <summary>The mail with the password that the real service would send: kept in table Correo and written on the console.</summary>
        private void EnviarClave(DataRow usuario)
        {
            string texto = "Su clave de Briletia Ventas es: " + usuario.Field<string>("Clave");
            Tabla("Correo").Rows.Add(NuevoId("Correo"), usuario["Email"], "Clave de Briletia Ventas", texto, DateTime.Now);
            Base.AcceptChanges();
            Console.WriteLine("Correo (no enviado) a " + usuario["Email"] + ": " + texto);
        }
    }
}
