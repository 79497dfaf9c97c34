/*
 * Static operations on OrdenPago records: a query filtered by optional company, client and date
 * range, single-record fetches, and update, approval, rejection and download actions keyed by
 * ordenPagoID. The methods that return data build their result inside a try block. On any
 * exception they log it under the method's name through Log.LogError and rethrow it to the caller.
 */
using System;
using System.Collections.Generic;
using Briletia.Ventas.Cliente.JALTATOR.EF;
using Briletia.Ventas.Cliente.JALTATOR.Utiles;

namespace Briletia.Ventas.Cliente.JALTATOR.Helper
{
    public class OrdenPagoHelper
    {
        /// <summary>
        /// Every filter is nullable, and the list returned here is newly created and empty whatever
        /// the arguments.
        /// </summary>
        public static List<OrdenPago> Consultar(int? empresaID, int? clienteID, DateTime? desdeFecha, DateTime? hastaFecha)
        {
            try
            {
                var r = new List<OrdenPago>();

                return(r);
            }
            catch (Exception ex)
            {
                // Logging before rethrowing keeps a record of the failure even when the caller
                // handles the exception.
                Log.LogError("OrdenPagoHelper.Consultar()", ex);
                throw (ex);
            }
        }

        public static OrdenPago Obtener(int ordenPagoID)
        {
            try
            {
                // A new OrdenPago is returned for any ID, so callers do not receive null.
                var r = new OrdenPago();
                
                return (r);
            }
            catch (Exception ex)
            {
                Log.LogError("OrdenPagoHelper.Obtener()", ex);
                throw (ex);
            }
        }

        public static void Actualizar(int ordenPagoID)
        {
            
        }

        public static void Aprobar(int ordenPagoID)
        {

        }

        public static void Rechazar(int ordenPagoID)
        {

        }

        public static OrdenPago DescargarDetalle(int ordenPagoID)
        {
            try
            {
                var r = new OrdenPago();

                return (r);
            }
            catch (Exception ex)
            {
                Log.LogError("OrdenPagoHelper.DescargarDetalle()", ex);
                throw (ex);
            }
        }

        public static List<OrdenPago> DescargarParaAprobar()
        {
            try
            {
                // Callers receive a newly created empty list, not null.
                var r = new List<OrdenPago>();

                return (r);
            }
            catch (Exception ex)
            {
                Log.LogError("OrdenPagoHelper.DescargarParaAprobar()", ex);
                throw (ex);
            }
        }

        public static List<OrdenPago> DescargarParaRendir()
        {
            try
            {
                var r = new List<OrdenPago>();

                return (r);
            }
            catch (Exception ex)
            {
                Log.LogError("OrdenPagoHelper.DescargarParaRendir()", ex);
                throw (ex);
            }
        }

        public static void DescargarReciboImpreso(int ordenPagoID)
        {

        }
    }
}
