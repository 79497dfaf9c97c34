/*
 * Drives the cash-settlement screen of a sales client: it loads unsettled deposits, receipts and
 * payment values from a remote sales service, keeps running totals on a RendicionView as the user
 * ticks items, and submits the settlement. Every action builds a fresh service object whose proxy
 * comes from the program-wide session, and sends the current user's Id and Email.
 * IniciarVistaRendicion fills the view first. The Modificar and Actualizar actions then change
 * selections or inputs, and each ends in Recalcular, which derives the cash to settle and the
 * grand total. GenerarRendicion sends the selection and mirrors the result into the local
 * database, while ConsultarRendicionesAsDataTable and ActualizarDespacho list past settlements and
 * change a dispatch number.
 */
#pragma warning disable 1591

namespace Briletia.Ventas.Cliente.JALTATOR.Controladores
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;
    using System.Windows.Forms;
    using Briletia;
    using Briletia.Ventas;
    using Briletia.Ventas.Cliente.JALTATOR.Utiles;
    using Briletia.Ventas.Cliente.JALTATOR.EF;
    using Briletia.Ventas.Cliente.JALTATOR.Views;
    using Briletia.Ventas.Interfaces;
    using VTAS = Briletia.Ventas.Cliente.JALTATOR.Ventas;
    using Newtonsoft.Json;

    public class RendicionController : Controller
    {
        /// <summary>
        /// User whose Id and Email go with every service call. The constructor sets it once and all
        /// actions share it.
        /// </summary>
        private Usuario usuario;

        public RendicionController(Usuario Usuario)
        {
            this.usuario = Usuario;
        }

        /// <summary>
        /// Reports a deposit for the view's company straight to the remote service. It returns
        /// nothing and renders no view.
        /// </summary>
        public void InformarDeposito(InformarDepositoView MyView)
        {
            using (EFUtiles.ContextoLocal())
            {
                VTAS.Ventas servicio = new VTAS.Ventas();
                // The proxy is read from the shared session view, so each action depends on that
                // session already being set.
                servicio.Proxy = BriletiaJALTATORControlador.ObtenerProxy(Program.BriletiaJALTATORSesionView);
                servicio.InformarDepositoPorEmpresa(usuario.Id.Value, usuario.Email, MyView.Importe, MyView.Fecha, MyView.Numero, MyView.Banco, MyView.Nota, MyView.EmpresaID);
            }
        }

        /// <summary>
        /// Must run before the other view actions, since they read the lists and totals it sets.
        /// Every deposit and receipt starts unticked, so all selected totals start at zero and
        /// Recalcular yields zero cash to settle and a zero grand total.
        /// </summary>
        public ActionResult IniciarVistaRendicion(RendicionView MyView)
        {
            VTAS.Ventas servicio = new VTAS.Ventas();
            servicio.Proxy = BriletiaJALTATORControlador.ObtenerProxy(Program.BriletiaJALTATORSesionView);

            MyView.RetencionACuenta = 0;

            string json = servicio.ObtenerDepositosInformadosSinRendirPorEmpresa(usuario.Id.Value, usuario.Email, MyView.EmpresaID);
            List<EF.ValorOrdenPago> depositos = JsonConvert.DeserializeObject<List<EF.ValorOrdenPago>>(json);
            // The service already returns deposits for the view's company only, and Rendir starts
            // false so none is preselected.
            MyView.DepositosInformados = depositos.Select(d => new DepositoInformadoDTO
                {
                    Banco = d.Banco,
                    Fecha = d.Fecha,
                    Importe = d.Importe,
                    Nota = d.Nota,
                    Numero = d.Numero,
                    OrdenPago = d.OrdenPago,
                    OrdenPagoID = d.OrdenPagoID,
                    Tipo = d.Tipo,
                    ValorOrdenPagoID = d.ValorOrdenPagoID,
                    Rendir = false
                }).ToList();

            // Auxiliar para los valores de los depósitos informados
            MyView.TotalDepositosInformados = MyView.DepositosInformados.Select(d => d.Importe).Sum();
            // Only ticked deposits count toward the settlement. The full total above is not read
            // by Recalcular.
            MyView.TotalDepositosInformadosSeleccionados = 0;
            
            // Recibos sin rendir
            json = servicio.ObtenerRecibosSinRendir(usuario.Id.Value, usuario.Email);
            List<Recibo> recibos = JsonConvert.DeserializeObject<List<Recibo>>(json);
            // Receipts are filtered to the company client-side and sorted by issue date. Receipts
            // without a payment order or client are left out by the filter.
            MyView.RecibosSinRendir = recibos.Where(r => r.OrdenPago != null && r.OrdenPago.Cliente != null && r.OrdenPago.Cliente.EmpresaID == MyView.EmpresaID).OrderBy(r => r.FechaEmision).Select(r => new ReciboDTO
                {
                    FechaEmision = r.FechaEmision,
                    Importe = r.Importe,
                    Numero = r.Numero,
                    Sucursal = r.Sucursal,
                    OrdenPagoID = r.OrdenPagoID,
                    ReciboID = r.ReciboID,
                    ReciboID_SYNC = r.ReciboID_SYNC,
                    RendicionID = r.RendicionID,
                    Rendir = false,
                    UsuarioID_Emision = r.UsuarioID_Emision,
                    ClienteCodigo = r.OrdenPago != null && r.OrdenPago.Cliente != null ? r.OrdenPago.Cliente.Codigo : "",
                    ClienteRazonSocial = r.OrdenPago != null && r.OrdenPago.Cliente != null ? r.OrdenPago.Cliente.RazonSocial : "",
                    OrdenPago = r.OrdenPago
                }).ToList();

            // Valores sin Rendir
            json = servicio.ObtenerValoresSinRendir(usuario.Id.Value, usuario.Email);
            List<EF.ValorOrdenPago> valores = JsonConvert.DeserializeObject<List<EF.ValorOrdenPago>>(json);
            // Payment values are not filtered by company here. Only those whose order matches a
            // ticked receipt reach the totals, through ModificarRecibosSelecionados.
            MyView.Valores = valores.Select(v => new ValorOrdenPagoDTO
            {
                Banco = v.Banco,
                Fecha = v.Fecha,
                Importe = v.Importe,
                Nota = v.Nota,
                Numero = v.Numero,
                OrdenPagoID = v.OrdenPagoID,
                Tipo = v.Tipo,
                ValorOrdenPagoID = v.ValorOrdenPagoID
            }).ToList();

            // Auxiliares de los Recibos y sus valores...
            MyView.ValoresFiltrados = new List<ValorOrdenPagoDTO>();
            MyView.TotalEfectivoRecibos = 0;
            MyView.TotalValoresRecibos = 0;
            MyView.TotalRecibos = 0;
            MyView.RetencionACuenta = 0;

            return Recalcular(MyView);
        }

        /// <summary>
        /// Reloads deposits from the service, restores the user's ticks and recomputes the selected
        /// total.
        /// </summary>
        public ActionResult ActualizarDepositosInformados(RendicionView MyView, bool mantenerSeleccionados)
        {
            VTAS.Ventas servicio = new VTAS.Ventas();
            servicio.Proxy = BriletiaJALTATORControlador.ObtenerProxy(Program.BriletiaJALTATORSesionView);

            // Guarda para mantener propiedad de rendir
            IEnumerable<int> SeleccionarDepositosInformados = MyView.DepositosInformados.Where(s => s.Rendir).Select(s => s.ValorOrdenPagoID);

            string json = servicio.ObtenerDepositosInformadosSinRendirPorEmpresa(usuario.Id.Value, usuario.Email, MyView.EmpresaID);
            List<EF.ValorOrdenPago> depositos = JsonConvert.DeserializeObject<List<EF.ValorOrdenPago>>(json);
            MyView.DepositosInformados = depositos.Select(d => new DepositoInformadoDTO
            {
                Banco = d.Banco,
                Fecha = d.Fecha,
                Importe = d.Importe,
                Nota = d.Nota,
                Numero = d.Numero,
                OrdenPago = d.OrdenPago,
                OrdenPagoID = d.OrdenPagoID,
                Tipo = d.Tipo,
                ValorOrdenPagoID = d.ValorOrdenPagoID,
                Rendir = false
            }).ToList();

            MyView.TotalDepositosInformados = MyView.DepositosInformados.Select(d => d.Importe).Sum();
            MyView.TotalDepositosInformadosSeleccionados = 0;

            // Restores the selection by ValorOrdenPagoID, so deposits that no longer come back
            // from the service simply drop out of the selection. The selected total is then
            // recomputed from the restored selection.
            foreach (DepositoInformadoDTO deposito in MyView.DepositosInformados)
            {
                if (SeleccionarDepositosInformados.Contains(deposito.ValorOrdenPagoID))
                {
                    deposito.Rendir = true;
                }
            }
            MyView.TotalDepositosInformadosSeleccionados = MyView.DepositosInformados.Where(d => d.Rendir).Select(d => d.Importe).Sum();

            return Recalcular(MyView);
        }

        public ActionResult ModificarRecibosSelecionados(RendicionView MyView)
        {
            // A value takes part when its payment order matches a selected receipt. If several
            // selected receipts share one OrdenPagoID, the join repeats that value once per
            // receipt; Distinct keeps it, and its amount, once.
            MyView.ValoresFiltrados = MyView.Valores
                .Join(MyView.RecibosSinRendir, v => v.OrdenPagoID, r => r.OrdenPagoID, (v, r) => new { v, r })
                .Where(a => a.r.Rendir).Select(a => a.v).Distinct().ToList();
            // Values of Tipo "EF" feed the cash total, and all others feed the non-cash total.
            // Example: ticked receipts with an EF value of 500 and a non-EF value of 300 give a
            // cash total of 500 and a values total of 300.
            MyView.TotalEfectivoRecibos = MyView.ValoresFiltrados.Where(v => v.Tipo == "EF").Select(v => v.Importe).Sum();
            MyView.TotalValoresRecibos = MyView.ValoresFiltrados.Where(v => v.Tipo != "EF").Select(v => v.Importe).Sum();
            // Sums the ticked receipts' own amounts, independent of their values.
            MyView.TotalRecibos = MyView.RecibosSinRendir.Where(r => r.Rendir).Select(r => r.Importe).Sum();
            // Runs after both sums, so dropping the "EF" entries leaves ValoresFiltrados with
            // non-cash values only, without changing the cash total already taken.
            MyView.ValoresFiltrados = MyView.ValoresFiltrados.Where(v => v.Tipo != "EF").ToList();
            return Recalcular(MyView);
        }

        public ActionResult ModificarDepositosSelecionados(RendicionView MyView)
        {
            // The selected total is rebuilt from the ticks each time, so unticking a deposit
            // lowers it.
            MyView.TotalDepositosInformadosSeleccionados = MyView.DepositosInformados.Where(d => d.Rendir).Select(d => d.Importe).Sum();
            return Recalcular(MyView);
        }

        /// <summary>
        /// Stores a retention amount, which Recalcular subtracts from the cash and adds back into
        /// the grand total.
        /// </summary>
        public ActionResult ModificarRetencionACuenta(decimal retencionACuenta, RendicionView MyView)
        {
            MyView.RetencionACuenta = retencionACuenta;
            return Recalcular(MyView);
        }

        /// <summary>
        /// Cash to settle is the receipts' cash minus ticked deposits and retention, floored at
        /// zero. Example: cash 1000, deposits 300 and retention 100 give 600, and TotalValores =
        /// 300 + non-cash 200 + 600 + 100 = 1200. With deposits of 1200 the difference is -300, so
        /// EfectivoARendir becomes 0 while TotalValores still adds the full 1200 of deposits.
        /// </summary>
        private ActionResult Recalcular(RendicionView MyView)
        {
            MyView.EfectivoARendir = MyView.TotalEfectivoRecibos - MyView.TotalDepositosInformadosSeleccionados - MyView.RetencionACuenta;
            MyView.EfectivoARendir = MyView.EfectivoARendir < 0 ? 0 : MyView.EfectivoARendir;

            MyView.TotalValores = MyView.TotalDepositosInformadosSeleccionados + MyView.TotalValoresRecibos + MyView.EfectivoARendir + MyView.RetencionACuenta;

            return View(MyView);
        }

        /// <summary>
        /// Needs at least one ticked receipt, or it throws BriletiaException before any service
        /// call. Ticked deposits may be empty.
        /// </summary>
        public ActionResult GenerarRendicion(RendicionView MyView)
        {
            VTAS.Ventas servicio = new VTAS.Ventas();
            servicio.Proxy = BriletiaJALTATORControlador.ObtenerProxy(Program.BriletiaJALTATORSesionView);

            int[] recibosSeleccionados = MyView.RecibosSinRendir.Where(r => r.Rendir).Select(r => r.ReciboID).ToArray();
            int[] dipositosSeleccionados = MyView.DepositosInformados.Where(r => r.Rendir).Select(r => r.ValorOrdenPagoID).ToArray();

            if (recibosSeleccionados == null || recibosSeleccionados.Count() == 0)
            {
                throw new BriletiaException("No hay recibos seleccionados para rendir");
            }

            // The service returns the new settlement Id, which is stored on the view and then
            // written to the local receipts.
            MyView.RendicionID = servicio.GenerarRendicion2(usuario.Id.Value, usuario.Email, recibosSeleccionados, MyView.EfectivoARendir, MyView.RetencionACuenta, MyView.NumeroEnvio, dipositosSeleccionados);
            // Lo seteo a null
            Program.BriletiaJALTATORSesionView.CobranzasVencidasSinRendir = null;

            // Guardar en base local
            try
            {
                using (BriletiaVentasDB contexto = EFUtiles.ContextoLocal())
                {
                    EF.OrdenPago opLocal;
                    Recibo r;
                    foreach (ReciboDTO recDto in MyView.RecibosSinRendir.Where(x => x.Rendir))
                    {
                        // Local orders are matched by OrdenPagoID_Externo against the receipt's
                        // OrdenPagoID, so the ids from the service are treated as external ids.
                        // Receipts with no matching local order are skipped.
                        opLocal = contexto.OrdenPago.Where(x => x.OrdenPagoID_Externo == recDto.OrdenPagoID).FirstOrDefault();

                        if (opLocal != null)
                        {
                            opLocal.Estado = recDto.OrdenPago.Estado;
                            contexto.Entry(opLocal).State = System.Data.Entity.EntityState.Modified;

                            // The local receipt is looked up by the local order key, and only the
                            // first match for each order gets the settlement Id.
                            r = contexto.Recibo.Where(x => x.OrdenPagoID == opLocal.OrdenPagoID).FirstOrDefault();
                            if (r != null)
                            {
                                r.RendicionID = MyView.RendicionID;
                                contexto.Entry(r).State = System.Data.Entity.EntityState.Modified;
                            }
                            else
                            {
                                r = recDto as Recibo;
                                r.OrdenPagoID = opLocal.OrdenPagoID;
                                r.RendicionID = MyView.RendicionID;
                                contexto.Entry(r).State = System.Data.Entity.EntityState.Added;
                            }
                        }
                    }
                    // A single SaveChanges after the loop writes all order and receipt changes
                    // together.
                    contexto.SaveChanges();
                }
            }
            catch
            {

            }

            return View(MyView);
        }

        public ActionResult ConsultarRendicionesAsDataTable(RendicionConsultaView MyView)
        {
            VTAS.Ventas servicio = new VTAS.Ventas();
            servicio.Proxy = BriletiaJALTATORControlador.ObtenerProxy(Program.BriletiaJALTATORSesionView);

            string json = servicio.ConsultarRendicionesResumida(usuario.Id.Value, usuario.Email, MyView.FechaDesde, MyView.FechaHasta);
            // Json.NET turns the JSON into a DataTable whose columns come from the returned
            // fields. ActualizarDespacho later edits this table in place.
            MyView.Rendiciones = JsonConvert.DeserializeObject<DataTable>(json);

            return View(MyView);
        }

        public ActionResult ActualizarDespacho(RendicionConsultaView MyView)
        {
            VTAS.Ventas servicio = new VTAS.Ventas();
            servicio.Proxy = BriletiaJALTATORControlador.ObtenerProxy(Program.BriletiaJALTATORSesionView);

            servicio.ActualizarDespachoValoresRendicion(usuario.Id.Value, usuario.Email, MyView.RendicionSeleccionada, MyView.NuevoNumeroDespacho);
            // Only the in-memory table is updated after the service call, so the list shows the
            // new dispatch number without a fresh query. Rows are matched by comparing Numero as
            // text with the selected settlement, and only the first match changes. If none
            // matches, the table stays as it was.
            foreach (DataRow row in MyView.Rendiciones.Rows)
            {
                if (row["Numero"].ToString() == MyView.RendicionSeleccionada.ToString())
                {
                    row["Despacho"] = MyView.NuevoNumeroDespacho;
                    break;
                }
            }
            return View(MyView);
        }
    }
}
