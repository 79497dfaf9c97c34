/*
 * Removes stored orders and their items from the local database in three ways: orders in an
 * error-on-send state, orders older than a configured number of days, and orders that are both
 * that old and in a finished state. Each method opens its own local context, reads its settings
 * from SystemParameters, and throws BriletiaException if a setting is missing or unusable. It then
 * marks each matching order's items and the order itself as Deleted and commits once with
 * SaveChanges. The methods share no state, so they can be called in any order.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Briletia.Ventas.Interfaces;
using System.Data.Common;
using Newtonsoft.Json;
using System.Data.Entity.Validation;
using System.Data;
using System.Data.SqlServerCe;
using System.Web;
using System.Web.Mvc;
using Briletia.Ventas.Cliente.JALTATOR;
using Briletia.Ventas.Cliente.JALTATOR.EF;
using Briletia.Ventas.Cliente.JALTATOR.Utiles;

namespace Briletia.Ventas.Cliente.JALTATOR.Controladores
{
    public class PedidoControlador : Controller
    {
        /// <summary>
        /// Set by the constructor; none of the methods shown read it.
        /// </summary>
        private Usuario usuario;

        public PedidoControlador(Usuario Usuario)
        {
            usuario = Usuario;
        }

        /// <summary>
        /// Returns how many order headers were deleted, not item rows; zero when none match, while
        /// SaveChanges still runs.
        /// </summary>
        public int BorrarPedidosConErrorAlEnviar()
        {
            int respuesta = 0;

            using (BriletiaVentasDB ctx = EFUtiles.ContextoLocal())
            {
                var estadoError = ctx.SystemParameters.Where(s => (s.Codigo == "JALTATOR_PEDIDOS_ESTADO_ERROR_ENVIO")).Select(x => x.Valor).FirstOrDefault();
                // An empty or absent setting aborts before any query, so nothing is deleted.
                if (string.IsNullOrEmpty(estadoError))
                {
                    throw new BriletiaException("No es posible borrar los pedidos con errores. Actualice el catálogo y vuelva a intentarlo");
                }
                // Matches the state by exact equality with the configured value.
                var pedidos = ctx.Pedido.Where(p => p.Estado == estadoError).ToList();

                respuesta = 0;
                foreach (EF.Pedido p in pedidos)
                {
                    respuesta++;
                    //borrar items
                    foreach (var item in p.PedidoItem.ToList())
                    {
                        // The loop walks a ToList copy so the live item collection is not
                        // enumerated while entities change state; items and header are then
                        // removed in the same SaveChanges.
                        ctx.Entry(item).State = System.Data.Entity.EntityState.Deleted;
                    }
                    //borrar cabecera
                    ctx.Entry(p).State = System.Data.Entity.EntityState.Deleted;
                }
                // A single commit for all orders; if it throws, the count is not returned.
                ctx.SaveChanges();
            }
            return respuesta;
        }

        public int BorrarPedidosHistorico()
        {
            int respuesta = 0;
            using (BriletiaVentasDB ctx = EFUtiles.ContextoLocal())
            {
                var dias = ctx.SystemParameters.Where(s => (s.Codigo == "JALTATOR_PEDIDOS_DIAS_HISTORICO")).Select(x => x.Valor).FirstOrDefault();
                int nDias = 0;

                // A non-numeric value such as "abc" fails TryParse and aborts the same way as a
                // missing one.
                if (string.IsNullOrEmpty(dias) || !int.TryParse(dias, out nDias))
                {
                    throw new BriletiaException("No es posible borrar los pedidos históricos. Actualice el catálogo y vuelva a intentarlo");
                }

                // With nDias = 30 the cutoff is 30 days before today at midnight; nDias = 0 makes
                // the cutoff today.
                DateTime fecha = DateTime.Today.AddDays(nDias * -1);
                respuesta = 0;

                // The comparison is strict, so an order dated exactly on the cutoff is kept.
                var pedidos = ctx.Pedido.Where(p => p.Fecha < fecha).ToList();

                foreach (EF.Pedido p in pedidos)
                {
                    respuesta++;
                    //borrar items
                    foreach (var item in p.PedidoItem.ToList())
                    {
                        ctx.Entry(item).State = System.Data.Entity.EntityState.Deleted;
                    }
                    //borrar cabecera
                    ctx.Entry(p).State = System.Data.Entity.EntityState.Deleted;
                }
                ctx.SaveChanges();
            }
            return respuesta;
        }

        /// <summary>
        /// Like BorrarPedidosHistorico, but an order must also be in one of the finished states
        /// listed in the setting.
        /// </summary>
        public int BorrarPedidosHistoricoFinalizados()
        {
            int respuesta = 0;

            using (BriletiaVentasDB ctx = EFUtiles.ContextoLocal())
            {

                var dias = ctx.SystemParameters.Where(s => (s.Codigo == "JALTATOR_PEDIDOS_DIAS_HISTORICO")).Select(x => x.Valor).FirstOrDefault();
                var finalizados = ctx.SystemParameters.Where(s => (s.Codigo == "JALTATOR_PEDIDO_FINALIZADO_ESTADO")).Select(x => x.Valor).FirstOrDefault();

                int nDias = 0;

                if (string.IsNullOrEmpty(dias) || !int.TryParse(dias, out nDias))
                {
                    throw new BriletiaException("No es posible borrar los pedidos históricos. Actualice el catálogo y vuelva a intentarlo");
                }
                if (string.IsNullOrEmpty(finalizados))
                {
                    throw new BriletiaException("No es posible borrar los pedidos finalizados. Actualice el catálogo y vuelva a intentarlo");
                }

                DateTime fecha = DateTime.Today.AddDays(Convert.ToInt32(nDias) * -1);
                respuesta = 0;

                // Wrapping the list in dashes lets each state be matched as a whole token; for
                // example "F-C" becomes "-F-C-".
                finalizados = "-" + finalizados + "-";

                // With the list "-F-C-", state "F" tests for "-F-" and matches, while a state "FF"
                // tests for "-FF-" and does not.
                var pedidos = ctx.Pedido.Where(p => (p.Fecha < fecha && finalizados.Contains("-" + p.Estado + "-"))).ToList();


                foreach (EF.Pedido p in pedidos)
                {
                    respuesta++;
                    //borrar items
                    foreach (var item in p.PedidoItem.ToList())
                    {
                        ctx.Entry(item).State = System.Data.Entity.EntityState.Deleted;
                    }
                    //borrar cabecera
                    ctx.Entry(p).State = System.Data.Entity.EntityState.Deleted;
                }
                ctx.SaveChanges();
            }
            return respuesta;
        }

    }
}
