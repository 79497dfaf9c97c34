/*
 * Keeps a local SQL Server Compact copy of customers' current-account documents and reads it back.
 * Actualizar downloads one client's account as JSON from the Ventas web service. In a single
 * transaction it then deletes that client's rows in CtaCteCliente and inserts the downloaded ones.
 * ComprobantesVencidos and ComprobantesConSaldo query the local rows through Entity Framework and
 * project them into CuentaCorriente objects. They return null instead of an empty list and log any
 * error.
 */
using Briletia.Ventas.Cliente.JALTATOR.EF;
using Briletia.Ventas.Cliente.JALTATOR.Utiles;
using Briletia.Ventas.Interfaces;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlServerCe;
using System.Linq;
using System.Web.Script.Serialization;
using System.Web.Services.Protocols;

namespace Briletia.Ventas.Cliente.JALTATOR.Helper
{
    public class CuentaCorrienteHelper
    {
        /// <summary>
        /// lista los comprobantes Vencidos de la cuenta corriente de 1 cliente
        /// </summary>
        /// <param name="clienteID"></param>
        /// <returns></returns>
        public static List<CuentaCorriente> ComprobantesVencidos(int? clienteID)
        {
            try
            {
                using (BriletiaVentasDB contexto = EFUtiles.ContextoLocal())
            {
                // A null clienteID disables the client filter, so overdue documents of every
                // client are returned. A document counts as overdue only when its due date is
                // strictly before today, so one due today is left out.
                IList<CuentaCorriente> resultado = contexto.CtaCteCliente.Where(e => (e.ClienteID.Value == clienteID || clienteID == null) && e.Vencimiento < DateTime.Today).Select(e => new CuentaCorriente
                {
                    Fecha = e.Fecha,
                    Descuento = e.Descuento,
                    Nota = e.Nota,
                    Numero = e.Numero,
                    Saldo = e.Saldo,
                    TipoComprobante = e.TipoComprobante,
                    Total = e.Total,
                    Vencimiento = e.Vencimiento
                }
                ).ToList();

                // Callers get null both when nothing matches and when the query fails, never an
                // empty list.
                if (resultado.Count > 0)
                    return resultado.ToList();
                else
                    return null;

            }
            }
            catch (Exception ex)
            {
                Log.LogError("CuentaCorrienteHelper.ComprobantesVencidos()", ex);
                return null;
            }
        }

        /// <summary>
        /// lista los comprobantes con saldo de la cuenta corriente de 1 cliente
        /// </summary>
        /// <param name="clienteID"></param>
        /// <returns></returns>
        public static List<CuentaCorriente> ComprobantesConSaldo(int clienteID)
        {
            try
            {
                using (BriletiaVentasDB contexto = EFUtiles.ContextoLocal())
                {
                    // Rows with a null or zero balance are skipped; the rest come ordered by due
                    // date, earliest first.
                    IList<CuentaCorriente> resultado = contexto.CtaCteCliente.Where(e => e.ClienteID.Value == clienteID && e.Saldo != null && e.Saldo != 0)
                        .OrderBy(e=>e.Vencimiento)
                        .Select(e => new CuentaCorriente
                    {
                        Fecha = e.Fecha,
                        Descuento = e.Descuento,
                        Nota = e.Nota,
                        Numero = e.Numero,
                        Saldo = e.Saldo,
                        TipoComprobante = e.TipoComprobante,
                        Total = e.Total,
                        Vencimiento = e.Vencimiento
                    }
                    ).ToList();

                    if (resultado.Count > 0)
                        return resultado.ToList();
                    else
                        return null;

                }
            }
            catch (Exception ex)
            {
                Log.LogError("CuentaCorrienteHelper.ComprobantesConSaldo()", ex);
                return null;
            }
        }

        /// <summary>
        /// Descarga la información de la CtaCte de un cliente y la guarda en la base
        /// </summary>
        /// <param name="clienteID"></param>
        public static void Actualizar(int clienteID)
        {
            // Declared outside the try so the general catch can close it.
            SqlCeConnection conn = null;
            try
            {
                Ventas.Ventas client = new Ventas.Ventas();
                client.Proxy = Briletia.Ventas.Cliente.JALTATOR.Controladores.BriletiaJALTATORControlador.ObtenerProxy(Program.BriletiaJALTATORSesionView);
                // Timeout is in milliseconds, so the web service call gets 15 seconds.
                client.Timeout = 15000;

                // The download happens before the local table is touched, so if it fails the
                // previously stored rows remain.
                var jsonString = client.ObtenerCuentaCorriente((int)Globales.UsuarioLogueado.Id, clienteID);

                var serializer = new JavaScriptSerializer();
                var cuentaCorriente = serializer.Deserialize<List<CuentaCorriente>>(jsonString);

                conn = new SqlCeConnection(DataHelper.ConnectionString());
                conn.Open();
                // The delete and every insert share this transaction; nothing is committed unless
                // all of them succeed.
                SqlCeTransaction transaccion = conn.BeginTransaction();

                var queryString = "INSERT INTO CtaCteCLIENTE (CtaCteClienteID, Fecha, ClienteID, EmpresaID, TipoComprobante, Numero, Total, Saldo, Descuento, Vencimiento, Nota, CodigoComprobante) VALUES (@CtaCteClienteID, @Fecha, @ClienteID, @EmpresaID, @TipoComprobante, @Numero, @Total, @Saldo, @Descuento, @Vencimiento, @Nota, @CodigoComprobante);";
                // Every local row for the client is removed first, so an empty downloaded list
                // leaves the client with no local rows.
                SqlCeCommand command = new SqlCeCommand("delete CtaCteCliente where clienteID=@ClienteID", conn, transaccion);
                command.Parameters.Add("@ClienteID", SqlDbType.Int).Value = clienteID;
                command.ExecuteNonQuery();


                command = new SqlCeCommand(queryString, conn, transaccion);
                command.Parameters.Add("@CtaCteClienteID", SqlDbType.Int);
                command.Parameters.Add("@Fecha", SqlDbType.DateTime);
                command.Parameters.Add("@ClienteID", SqlDbType.Int);
                command.Parameters.Add("@EmpresaID", SqlDbType.Int);
                command.Parameters.Add("@TipoComprobante", SqlDbType.NVarChar, 4);
                command.Parameters.Add("@Numero", SqlDbType.NVarChar, 15);
                command.Parameters.Add("@Total", SqlDbType.Decimal);
                command.Parameters.Add("@Saldo", SqlDbType.Decimal);
                command.Parameters.Add("@Descuento", SqlDbType.Decimal);
                command.Parameters.Add("@Vencimiento", SqlDbType.DateTime);
                command.Parameters.Add("@Nota", SqlDbType.NVarChar, 400);
                command.Parameters.Add("@CodigoComprobante", SqlDbType.NVarChar, 10);

                
                // The command is prepared once and reused; each loop pass only overwrites the
                // parameter values before executing.
                command.Prepare();

                foreach (var c in cuentaCorriente)
                {
                    command.Parameters["@CtaCteClienteID"].Value = c.CtaCteClienteID;
                    command.Parameters["@Fecha"].Value = c.Fecha;
                    // The stored ClienteID comes from the downloaded data, not from the clienteID
                    // argument.
                    command.Parameters["@ClienteID"].Value = c.ClienteID;
                    command.Parameters["@EmpresaID"].Value = c.EmpresaID;
                    command.Parameters["@TipoComprobante"].Value = c.TipoComprobante;
                    command.Parameters["@Numero"].Value = c.Numero;
                    command.Parameters["@Total"].Value = c.Total;
                    command.Parameters["@Saldo"].Value = c.Saldo;
                    command.Parameters["@Descuento"].Value = c.Descuento;
                    command.Parameters["@Vencimiento"].Value = c.Vencimiento;
                    command.Parameters["@Nota"].Value = c.Nota;
                    command.Parameters["@CodigoComprobante"].Value = c.CodigoComprobante;

                    command.ExecuteNonQuery();
                }



                transaccion.Commit();
                command.Dispose();
                conn.Close();
            }
            catch (System.Web.Services.Protocols.SoapException soapEx)
            {
                // A SOAP fault whose Actor is CTACTE_DESHABILITADA is rethrown unchanged so the
                // caller can recognise a disabled account. Any other SOAP fault becomes a generic
                // message telling the user the last downloaded data will be shown. SOAP faults are
                // not logged.
                if (soapEx.Actor == "CTACTE_DESHABILITADA")
                    throw soapEx;
                else
                    throw new Exception("No se pudo descargar la cuenta en este momento. Se visualizará los datos de la última descarga.");
            }
            catch (Exception ex)
            {
                // Closes the connection only if it was opened, then logs and rethrows.
                if (conn != null && conn.State == ConnectionState.Open) conn.Close();
                Log.LogError("CuentaCorrienteHelper.Actualizar()", ex);
                throw ex;
            }
        }
    }
}
