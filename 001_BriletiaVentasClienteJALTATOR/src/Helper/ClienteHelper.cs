/*
 * Static helpers that read and update customer data in the local Entity Framework database. Each
 * method opens its own short-lived context from EFUtiles.ContextoLocal and disposes it before
 * returning. The read methods build ClienteDTO or CuentaCorriente objects inside the query, so
 * only the mapped columns are fetched. They log failures and return null instead of throwing. The
 * update method changes the local entity, sends a compressed, serialized copy to the remote sales
 * service, saves locally only after the service accepts it, then reloads the catalog; its errors
 * are logged and rethrown.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using Briletia.Ventas.Cliente.JALTATOR.EF;
using Briletia.Ventas.Cliente.JALTATOR.Vistas;
using Briletia.Ventas.Cliente.JALTATOR.Ventas;
using Briletia.Ventas.Cliente.JALTATOR.Utiles;
using Briletia.Ventas.Cliente.JALTATOR.Controladores;
using Nvc = Briletia.Ventas.Cliente.JALTATOR.Vistas;
using Nei = Briletia.Ventas.Interfaces;
using System.Data.Entity;

namespace Briletia.Ventas.Cliente.JALTATOR.Helper
{
    public class ClienteHelper
    {
        public static EF.Cliente GetByID(int id)
        {
            try
            {
                using (BriletiaVentasDB context = EFUtiles.ContextoLocal())
                {
                    // Find returns null when no row has this key, and the catch also returns null,
                    // so callers cannot tell a missing id from a database failure.
                    return context.Cliente.Find(id);
                }
            }
            catch (Exception ex)
            {
                Log.LogError("ClienteHelper.GetByID()", ex);
                return null;
            }
        }

        #region CONSULTAR
        /// <summary>
        /// Returns the active customers of one company, an empty list when it has none, or null if
        /// the query fails.
        /// </summary>
        public static List<ClienteDTO> DevolverClientesPorEmpresa(int empresaID)
        {
            List<ClienteDTO> result = null;
            try
            {
                using (BriletiaVentasDB context = EFUtiles.ContextoLocal())
                {
                    // The filter keeps only rows with FechaBaja null, so every DTO here has Activa
                    // "Si" and FechaBaja null; rows with a null EmpresaID never match the
                    // comparison.
                    IList<ClienteDTO> clientes = context.Cliente
                        .Where(e => e.EmpresaID.Value == empresaID && e.FechaBaja == null)
                        .Select(e => new Nvc.ClienteDTO
                        {
                            ClienteID = e.ClienteID,
                            EmpresaID = e.Empresa.EmpresaID,
                            EmpresaNombre = e.Empresa.Nombre,
                            ClienteNumero = e.Codigo,
                            RazonSocial = e.RazonSocial,
                            Activa = e.FechaBaja == null ? "Si" : "No",
                            Descuento = e.Descuento,
                            Incremento = e.Incremento,
                            FechaBaja = e.FechaBaja,
                            Provincia = e.Provincia,
                            Localidad = e.Localidad,
                            Direccion = e.Direccion
                        }).ToList();
                    result = clientes.ToList();
                }
            }
            catch (Exception ex)
            {
                Log.LogError("ClienteHelper.DevolverClientesPorEmpresa()", ex);
            }
            return result;
        }

        /// <summary>
        /// Same projection as the company query, but across all companies, so the list holds every
        /// active customer.
        /// </summary>
        public static List<ClienteDTO> DevolverClientes()
        {
            List<ClienteDTO> result = null;
            try
            {
                using (BriletiaVentasDB context = EFUtiles.ContextoLocal())
                {
                    IList<ClienteDTO> clientes = context.Cliente
                        .Where(e => e.FechaBaja == null)
                        .Select(e => new Nvc.ClienteDTO
                        {
                            ClienteID = e.ClienteID,
                            EmpresaID = e.Empresa.EmpresaID,
                            EmpresaNombre = e.Empresa.Nombre,
                            ClienteNumero = e.Codigo,
                            RazonSocial = e.RazonSocial,
                            Activa = e.FechaBaja == null ? "Si" : "No",
                            Descuento = e.Descuento,
                            Incremento = e.Incremento,
                            FechaBaja = e.FechaBaja,
                            Provincia = e.Provincia,
                            Localidad = e.Localidad,
                            Direccion = e.Direccion
                        }).ToList();
                    result = clientes.ToList();
                }
            }
            catch (Exception ex)
            {
                Log.LogError("ClienteHelper.DevolverClientesPorEmpresa()", ex);
            }
            return result;
        }
        #endregion

        #region CUENTA CORRIENTE CLIENTE
        /// <summary>
        /// Returns the account movements of one customer, in whatever order the database yields,
        /// since no ordering is applied.
        /// </summary>
        public static List<Nei.CuentaCorriente> DevolverCtaCte(int clienteID)
        {
            List<Nei.CuentaCorriente> result = null;

            try
            {
                using (BriletiaVentasDB context = EFUtiles.ContextoLocal())
                {
                    IList<Nei.CuentaCorriente> ctaCteClientes = context.CtaCteCliente
                        .Where(e => e.ClienteID.Value == clienteID)
                        .Select(e => new Nei.CuentaCorriente
                        {
                            Fecha = e.Fecha,
                            Descuento = e.Descuento,
                            Nota = e.Nota,
                            Numero = e.Numero,
                            Saldo = e.Saldo,
                            TipoComprobante = e.TipoComprobante,
                            Total = e.Total,
                            Vencimiento = e.Vencimiento,
                            CodigoComprobante = e.CodigoComprobante
                        }).ToList();

                    // Unlike the customer lists, a customer with no movements yields null rather
                    // than an empty list, so callers must check for null before using the result.
                    if (ctaCteClientes.Count > 0)
                    {
                        result = ctaCteClientes.ToList();
                    }
                    else
                        result = null;
                }
            }
            catch (Exception ex)
            {
                Log.LogError("ClienteHelper.DevolverCtaCte()", ex);
            }

            return result;
        }
        #endregion

        #region ACTUALIZAR
        /// <summary>
        /// Errors are logged and thrown on to the caller, which tells the user.
        /// </summary>
        public static void ActualizarIncrementoDescuento(int ClienteID, decimal? Incremento, decimal? Descuento)
        {
            // The order matters: the local entity is changed first, the remote service is updated
            // second, and the local save happens only if the service accepted the change.
            try
            {
                using (BriletiaVentasDB context = EFUtiles.ContextoLocal())
                {
                    // A missing customer raises an exception here, which the catch below logs and
                    // passes to the caller.
                    Briletia.Ventas.Cliente.JALTATOR.EF.Cliente eF = context.Cliente.Where(c => c.ClienteID == ClienteID).FirstOrDefault();
                    if (eF == null)
                        throw new Exception("No se encontró el cliente.");

                    // The chained assignment gives the customer and its company the same value;
                    // for example, an Incremento of 5 sets both to 5, and null clears both.
                    eF.Incremento = eF.Empresa.Incremento = Incremento;
                    eF.Descuento = eF.Empresa.Descuento = Descuento;

                    // The entity is turned into the shared model, serialized and compressed, and
                    // the resulting payload is what the service receives.
                    var oCliente = Globales.ClienteEF(eF);

                    var b = Compression.Serealize(oCliente);
                    var cb = Compression.Compress(b);

                    Ventas.Ventas V = new Ventas.Ventas();
                    // The proxy is built from the current session view, so the call runs with that
                    // session's connection settings.
                    V.Proxy = BriletiaJALTATORControlador.ObtenerProxy(Program.BriletiaJALTATORSesionView);
                    // If the logged-in user has no Id, the service receives employee id 0 along
                    // with the user's email.
                    int IDEmpleado = 0;
                    if (Globales.UsuarioLogueado.Id.HasValue)
                        IDEmpleado = Globales.UsuarioLogueado.Id.Value;

                    string usuario = Globales.UsuarioLogueado.Email;
                    var result = V.ActualizarCliente(IDEmpleado, usuario, cb);

                    // Throwing before SaveChanges leaves the local database untouched, because the
                    // modified entity is dropped when the context is disposed.
                    if (!result)
                    {
                        throw new Exception("No se pudieron actualizar los datos.");
                    }
                    // Local changes are saved only after the remote service has returned true.
                    context.SaveChanges();
                    DataHelper data = new DataHelper();
                    // The catalog reload runs after the save so that it reads the new values; its
                    // result is neither awaited nor kept here.
                    data.CargarCatalogoAsync();
                }
            }
            catch (Exception ex)
            {
                Log.LogError("ClienteHelper.ActualizarIncrementoDescuento()", ex);
                // A bare throw rethrows the original exception with its stack trace, so the caller
                // can show the error to the user.
                throw;
            }
        }
        #endregion

        #region CARRITO COMPRAS
        /// <summary>
        /// Returns the active customers who have at least one row in CarroCompra, or null if the
        /// query fails.
        /// </summary>
        public static List<Nvc.ClienteDTO> DevolverClientesEnElCarro()
        {
            List<Nvc.ClienteDTO> clienteDTOs = null;
            try
            {
                using (BriletiaVentasDB context = EFUtiles.ContextoLocal())
                {
                    // The join yields one row for each cart row, so a customer with three cart
                    // rows appears three times until Distinct collapses the identical projected
                    // DTOs into one.
                    var resBandejas = (from e in context.Cliente
                                       join c in context.CarroCompra
                                       on e.ClienteID equals c.ClienteID
                                       where e.FechaBaja == null
                                       select new { e, c })
                        .Select(e => new Nvc.ClienteDTO
                        {
                            ClienteID = e.e.ClienteID,
                            EmpresaID = e.e.Empresa.EmpresaID,
                            EmpresaNombre = e.e.Empresa.Nombre,
                            ClienteNumero = e.e.Codigo,
                            RazonSocial = e.e.RazonSocial,
                            Activa = e.e.FechaBaja == null ? "Si" : "No",
                            Descuento = e.e.Descuento,
                            Incremento = e.e.Incremento,
                            FechaBaja = e.e.FechaBaja,
                            Provincia = e.e.Provincia,
                            Localidad = e.e.Localidad,
                            Direccion = e.e.Direccion
                        }).Distinct();
                    // The query is sent to the database only at this point, while the context is
                    // still open.
                    IList<Nvc.ClienteDTO> clientes = resBandejas.ToList();
                    clienteDTOs = clientes.ToList();
                }
            }
            catch (Exception ex)
            {
                Log.LogError("ClienteHelper.DevolverClientesPorEmpresa()", ex);
            }
            return clienteDTOs;
        }
        #endregion
    }
}
