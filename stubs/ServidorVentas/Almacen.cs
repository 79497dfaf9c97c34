// Stand-in for the data of the remote services: the store every operation reads and writes.
// A DataSet ("Base") loaded at start from Base.xml and the other *.xml seed files beside it (DataSets written with their
// schema, one per domain): those of <data folder>, or when the data folder has no Base.xml, the seed in Datos beside the program. What the client sends is added to this in-memory copy only
// (the file is never written back), so every start begins from the seed. Operations run one at a time (Servidor.bloqueo).
//
// Tables (columns of the client's local table of the same name keep the local name and type, see Model/JALTATOR.sql):
//   Empresa          EmpresaID, Nombre, Activa ("Y"/"N"), RutaImagenes, Descuento, Incremento, DescuentoPagoCliente,
//                    DescuentoPagoVendedor, ComprobantesSinDescuento: the companies (= local Empresa).
//   Cliente          the local Cliente columns + VendedorID (server only: the salesperson in charge of the client, may be null).
//                    Codigo is the client number a customer types to register; CUIT must match it (digits compared only).
//   Vendedor         VendedorID, EmpresaID, Numero, Nombre, CUIT: salespeople of a company; Numero + CUIT register a salesperson.
//   Usuario          UsuarioID, Email (unique, compared without case), Nombre, Apellido, Clave (plain text: the stand-in
//                    "mails" it back), FechaAlta. A user is a salesperson (Vendedor = True) when it has a UsuarioVendedor row.
//   UsuarioCliente   UsuarioID, ClienteID, Fecha: clients a user registered as (its own accounts).
//   UsuarioVendedor  UsuarioID, VendedorID, Fecha: salesperson records a user registered as; it then sees the clients of them.
//   Sesion           Token, UsuarioID, NombreEquipo, Fecha: the tokens given by Login/CambioClave (one per user and computer).
//   Correo           CorreoID, Email, Asunto, Texto, Fecha: mails the real service would send (passwords); nothing is sent,
//                    each is also written on the console.
//   Instalacion      InstalacionID, UsuarioID, Email, Registro, Archivo, Fecha: diagnostics zips received by InstalacionInfo,
//                    kept as files under <data folder>/Instalaciones/<UsuarioID>/ (Archivo = path relative to the data folder).
//   SystemParameters ParameterID, Codigo, Descripcion, Valor: the parameters the server sends (never SLAX_* nor ids 9001-9007,
//                    which are the client's own). A Valor starting with "~/" is a page of this server: it is sent as
//                    UrlBase + the rest (files of <data folder>/www). Values refer to catalogue rows: JALTATOR_MONEDA_DEFAULT
//                    = MonedaID 1, JALTATOR_TIPO_PEDIDO_DEFAULT = TipoPedidoID "NOR", JALTATOR_ORIGEN_PEDIDO_DEFAULT =
//                    PedidoOrigen "App", order states "99" (send error) and "40" (finished).
//
// The users of the seed: cliente@example.com / cliente123 (customer: clients 101 and 201), vendedor@example.com / vendedor123
// (salesperson V01 of company 1: clients 101-103). Not yet registered: client 202 "4502" CUIT 20-30111222-3 (company 2),
// client 302 "A-78" CUIT 20-12345678-6 (company 3, same CUIT as client 101), salesperson "V02" CUIT 20-25555666-7 (company 2).
//
// Helpers for the operations: Tabla, NuevoId, UsuarioDelToken (token check, SHOW_LOGIN fault), UsuarioPorId (older operations
// that send usuarioID + email), EmpresasDelUsuario, ClientesDelUsuario, EmpresasParaCliente, ParaCliente (a table in the client's columns),
// Parametros, Json (Newtonsoft, the shape the client deserializes), Empacar (Compression of byte[] answers).
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using Briletia.Ventas.Cliente.JALTATOR.Utiles;
using Newtonsoft.Json;

namespace ServidorVentas
{
    public partial class Servidor
    {
        public DataSet Base { get; private set; }

        private DataSet CargarBase()
        {
            string carpeta = Datos;
            if (!File.Exists(Path.Combine(carpeta, "Base.xml")))
                carpeta = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Datos");
            DataSet ds = new DataSet();
            // Base.xml first, then the other seed files of the folder (one per domain), merged into the same DataSet.
            foreach (string archivo in Directory.GetFiles(carpeta, "*.xml").OrderBy(a => Path.GetFileName(a) != "Base.xml").ThenBy(a => a))
                ds.ReadXml(archivo, XmlReadMode.ReadSchema);
            ds.AcceptChanges();
            return ds;
        }

        public DataTable Tabla(string nombre)
        {
            return Base.Tables[nombre];
        }

        /// <summary>The next id of a table whose key is one int column: the highest + 1.</summary>
        public int NuevoId(string tabla)
        {
            DataTable t = Tabla(tabla);
            string clave = t.PrimaryKey[0].ColumnName;
            return t.Rows.Count == 0 ? 1 : t.AsEnumerable().Max(r => r.Field<int>(clave)) + 1;
        }

        /// <summary>The user of a token given by Login; an empty or unknown token is the fault that makes the client ask for the login again.</summary>
        public DataRow UsuarioDelToken(string token)
        {
            DataRow sesion = string.IsNullOrEmpty(token) ? null : Tabla("Sesion").Rows.Find(token);
            if (sesion == null)
                throw new FallaSoap("SHOW_LOGIN: sesión inexistente o vencida", null, "Debe iniciar la sesión nuevamente.");
            return Tabla("Usuario").Rows.Find(sesion["UsuarioID"]);
        }

        /// <summary>The user of the older operations, which send its id and email; unknown → null.</summary>
        public DataRow UsuarioPorId(int usuarioID, string email)
        {
            DataRow usuario = Tabla("Usuario").Rows.Find(usuarioID);
            if (usuario == null || !string.Equals(usuario.Field<string>("Email"), (email ?? "").Trim(), StringComparison.OrdinalIgnoreCase))
                return null;
            return usuario;
        }

        public DataRow UsuarioPorEmail(string email)
        {
            return Tabla("Usuario").AsEnumerable().FirstOrDefault(u => string.Equals(u.Field<string>("Email"), (email ?? "").Trim(), StringComparison.OrdinalIgnoreCase));
        }

        public bool EsVendedor(int usuarioID)
        {
            return Tabla("UsuarioVendedor").AsEnumerable().Any(r => r.Field<int>("UsuarioID") == usuarioID);
        }

        /// <summary>The clients a user sees: those it registered as, and those of the salespeople it registered as.</summary>
        public List<DataRow> ClientesDelUsuario(int usuarioID)
        {
            HashSet<int> propios = new HashSet<int>(Tabla("UsuarioCliente").AsEnumerable().Where(r => r.Field<int>("UsuarioID") == usuarioID).Select(r => r.Field<int>("ClienteID")));
            HashSet<int> vendedores = new HashSet<int>(Tabla("UsuarioVendedor").AsEnumerable().Where(r => r.Field<int>("UsuarioID") == usuarioID).Select(r => r.Field<int>("VendedorID")));
            return Tabla("Cliente").AsEnumerable()
                .Where(c => propios.Contains(c.Field<int>("ClienteID")) || (c["VendedorID"] != DBNull.Value && vendedores.Contains(c.Field<int>("VendedorID"))))
                .OrderBy(c => c.Field<int>("ClienteID")).ToList();
        }

        /// <summary>The companies of a user's clients and salesperson records.</summary>
        public List<DataRow> EmpresasDelUsuario(int usuarioID)
        {
            HashSet<int> ids = new HashSet<int>(ClientesDelUsuario(usuarioID).Select(c => c.Field<int>("EmpresaID")));
            foreach (DataRow uv in Tabla("UsuarioVendedor").AsEnumerable().Where(r => r.Field<int>("UsuarioID") == usuarioID))
                ids.Add(Tabla("Vendedor").Rows.Find(uv["VendedorID"]).Field<int>("EmpresaID"));
            return Tabla("Empresa").AsEnumerable().Where(e => ids.Contains(e.Field<int>("EmpresaID"))).OrderBy(e => e.Field<int>("EmpresaID")).ToList();
        }

        /// <summary>
        /// The user's companies as the client stores them: a customer's carry the discount and markup of its own client there
        /// (the client's prices read them); a salesperson's keep the store's values.
        /// </summary>
        public DataTable EmpresasParaCliente(int usuarioID)
        {
            DataTable empresas = ParaCliente("Empresa", EmpresasDelUsuario(usuarioID));
            if (!EsVendedor(usuarioID))
                foreach (DataRow cliente in ClientesDelUsuario(usuarioID))
                {
                    DataRow empresa = empresas.AsEnumerable().First(e => e.Field<int>("EmpresaID") == cliente.Field<int>("EmpresaID"));
                    empresa["Descuento"] = cliente["Descuento"];
                    empresa["Incremento"] = cliente["Incremento"];
                }
            empresas.AcceptChanges();
            return empresas;
        }

        /// <summary>A copy of the given rows of a table without the server's own columns, for an answer to the client.</summary>
        public DataTable ParaCliente(string tabla, IEnumerable<DataRow> filas, params string[] columnasDelServidor)
        {
            DataTable copia = Tabla(tabla).Clone();
            copia.PrimaryKey = null;
            foreach (string columna in columnasDelServidor)
                copia.Columns.Remove(columna);
            foreach (DataRow fila in filas)
            {
                DataRow nueva = copia.NewRow();
                foreach (DataColumn c in copia.Columns)
                    nueva[c.ColumnName] = fila[c.ColumnName];
                copia.Rows.Add(nueva);
            }
            copia.AcceptChanges();
            return copia;
        }

        /// <summary>The system parameters as the client stores them, with the "~/" pages made addresses of this server.</summary>
        public DataTable Parametros()
        {
            DataTable parametros = ParaCliente("SystemParameters", Tabla("SystemParameters").AsEnumerable().OrderBy(p => p.Field<int>("ParameterID")));
            foreach (DataRow p in parametros.Rows)
                if (p["Valor"] is string && ((string)p["Valor"]).StartsWith("~/"))
                    p["Valor"] = UrlBase + ((string)p["Valor"]).Substring(2);
            parametros.AcceptChanges();
            return parametros;
        }

        /// <summary>JSON as the client reads it with Newtonsoft (a DataTable is an array of flat objects, a DataSet an object of such arrays).</summary>
        public static string Json(object datos)
        {
            return JsonConvert.SerializeObject(datos);
        }

        /// <summary>A byte[] answer of the Compression channel: the object as XML, GZip-packed.</summary>
        public static byte[] Empacar(object datos)
        {
            return Compression.Compress(Compression.Serealize(datos));
        }
    }
}
