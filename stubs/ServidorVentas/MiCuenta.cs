// Stand-in for the account operations of the remote Ventas service that the client's "Mi Cuenta" screen uses besides those
// of Usuarios.cs: the discount and markup a customer sets for one of its clients (ActualizarCliente, kept in the store's
// Cliente row), and the empty local database handed out when a user unsubscribes (ObtenerUltimaBase: made at each call
// from the client's shipped schema JALTATOR.sql, copied beside the program, with the sqlite3 command, as the build makes it).
// No table of its own.
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Briletia.Ventas.Cliente.JALTATOR.Utiles;
using Briletia.Ventas.Interfaces;

namespace ServidorVentas
{
    public partial class Servidor
    {
        private void RegistrarMiCuenta()
        {
            Registrar("Ventas", "ActualizarCliente", p => ActualizarCliente(p.Entero("usuarioID"), p.Texto("email"), p.Bytes("cli")));
            Registrar("Ventas", "ObtenerUltimaBase", p => UltimaBase());
        }

        /// <summary>Keeps the discount and markup of one of the user's clients (sent packed); false when the user or the client is not the user's.</summary>
        public bool ActualizarCliente(int usuarioID, string email, byte[] cli)
        {
            DataRow usuario = UsuarioPorId(usuarioID, email);
            if (usuario == null || cli == null)
                return false;
            Cliente datos = Compression.DeSerealize<Cliente>(Compression.DeCompress(cli));
            DataRow cliente = ClientesDelUsuario(usuarioID).FirstOrDefault(c => c.Field<int>("ClienteID") == datos.ClienteID);
            if (cliente == null)
                return false;
            cliente["Descuento"] = datos.Descuento;
            cliente["Incremento"] = datos.Incremento;
            Base.AcceptChanges();
            return true;
        }

        /// <summary>A fresh local database (the file itself, not packed) made from the client's schema.</summary>
        public byte[] UltimaBase()
        {
            string esquema = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "JALTATOR.sql");
            string archivo = Path.Combine(Path.GetTempPath(), "JALTATOR-" + Guid.NewGuid().ToString("N") + ".sdf");
            try
            {
                ProcessStartInfo info = new ProcessStartInfo("sqlite3", "-bail \"" + archivo + "\" \".read '" + esquema + "'\"") { UseShellExecute = false, RedirectStandardError = true };
                using (Process sqlite = Process.Start(info))
                {
                    string error = sqlite.StandardError.ReadToEnd();
                    sqlite.WaitForExit();
                    if (sqlite.ExitCode != 0)
                        throw new FallaSoap("sqlite3: " + error, null, "No se pudo generar la base de datos.");
                }
                return File.ReadAllBytes(archivo);
            }
            finally
            {
                File.Delete(archivo);
            }
        }
    }
}
