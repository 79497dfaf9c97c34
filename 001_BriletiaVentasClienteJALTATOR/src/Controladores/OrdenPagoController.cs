/*
 * Builds, stores, sends and tracks a client's payment orders (OrdenPago) against the client's open
 * current-account items. IniciarImputacion loads the open items into an OrdenPagoArmadoView with a
 * default and a maximum discount per item. AgregarValor, QuitarValor, CambiarModoImputacion and
 * ImputarManualmente change that view, and ImputarSeleccionado validates and orders the bound
 * item; each of these then passes the view through CalcularImputacion, which recomputes imputed
 * amounts, discount and totals. Guardar replaces the client's unsent local orders with the new
 * one, and EnviarPendiente posts it to the remote Ventas service and stores the returned ID.
 * Anular, Actualizar, Aprobar and Rechazar keep the local copy's state in line with that service.
 * The view is carried between calls as the bound argument, and the user passed to the constructor
 * drives the permission checks and identifies every remote call.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Briletia.Ventas.Cliente.JALTATOR.EF;
using Briletia.Ventas.Cliente.JALTATOR.Helper;
using Briletia.Ventas.Cliente.JALTATOR.Ventas;
using Briletia.Ventas.Cliente.JALTATOR.Views;
using Newtonsoft.Json;
using Briletia.Ventas.Cliente.JALTATOR.Utiles;

namespace Briletia.Ventas.Cliente.JALTATOR.Controladores
{
    /// <summary>
    /// Methods that read or write data open their own local context and dispose it before
    /// returning, and each remote call builds a new Ventas client with the session proxy, so no
    /// connection is kept between calls.
    /// </summary>
    public class OrdenPagoController : Controller
    {

        /// <summary>
        /// DTO de usuario logueado.
        /// </summary>
        private Briletia.Ventas.Interfaces.Usuario usuario;

        /// <summary>
        /// Clase helper para determinar el descuento por tipo de comprobante.
        /// La inicializacon del helper contiene a su vez una carga a la tabla TipoDescuentoFacturaCompra
        /// </summary>
        private Briletia.Ventas.Cliente.JALTATOR.Views.TipoDescuentoPago TiposDescuento;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="Usuario">Usuario logueado</param>
        public OrdenPagoController(Briletia.Ventas.Interfaces.Usuario Usuario)
        {
            // The stored user is read by IniciarImputacion for the discount cap, by
            // ImputarManualmente, ImputarSeleccionado and Guardar for the discount rules, and by
            // every remote call for Id and Email; IniciarImputacion refuses to run when it is
            // null.
            this.usuario = Usuario;
        }

        /// <summary>
        /// Inicia el armado de una orden de pago.
        /// </summary>
        /// <param name="Cliente">Cliente de la orden de pago</param>
        /// <returns>ActionResult</returns>
        public System.Web.Mvc.ActionResult IniciarImputacion(Briletia.Ventas.Cliente.JALTATOR.EF.Cliente Cliente)
        {
            #region Validaciones previas
            // Client and user are checked before any database work, so a bad request fails without
            // refreshing the current account.
            if (Cliente == null || Cliente.ClienteID <= 0)
            {
                throw new Exception("Debe indicar el cliente");
            }

            if (this.usuario == null)
            {
                throw new Exception("No se pudo identificar el usuario en sesión");
            }
            #endregion

            Briletia.Ventas.Cliente.JALTATOR.Views.OrdenPagoArmadoView MyView = new Briletia.Ventas.Cliente.JALTATOR.Views.OrdenPagoArmadoView();
            MyView.Cliente = Cliente;

            // A Vendedor user may set any discount up to 100; for anyone else the cap is the
            // client's DescuentoMaximo, and a null value becomes 0, which means no discount.
            if (this.usuario.Vendedor)
            {
                MyView.DescuentoPorcentajeMaximo = 100;
            }
            else
            {
                MyView.DescuentoPorcentajeMaximo = Cliente.DescuentoMaximo ?? 0;
            }

            // Valores starts empty here; AgregarValor still checks for null because the view can
            // come back bound without the list.
            MyView.Comprobantes = new List<OrdenPagoDetalleDTO>();
            MyView.Valores = new List<ValorOrdenPagoDTO>();

            #region En primer lugar utilizo el procedimiento almacenado que actualiza CtaCteCliente
            // The current account is refreshed first so that the query below reads up-to-date
            // balances; a failure is swallowed and only flagged in CuentaCorrienteActualizada, so
            // the view still loads with whatever rows are stored.
            try
            {
                CuentaCorrienteHelper.Actualizar(Cliente.ClienteID);
                MyView.CuentaCorrienteActualizada = true;
            }
            catch
            {
                MyView.CuentaCorrienteActualizada = false;
            }
            #endregion

            using (BriletiaVentasDB ctx = EFUtiles.ContextoLocal())
            {

                //Ordeno con el ordenImputacion = maximo para que queden al final
                int ordenDefault = MyView.CriterioImputacion == OrdenPagoArmadoView.CRITERIO_IMPUTACION.AUTOMATICA_SELECCIONADA ? OrdenPagoDetalleDTO.ORDEN_IMPUTACION_DEFAULT : 0;
                // Every current-account row of the client with a non-zero saldo is loaded, credits
                // (negative) included, oldest due date first; in the automatic modes
                // CalcularImputacion sorts by OrdenImputacion with a stable OrderBy, so items with
                // equal order keep this due-date order when funds are spread.
                MyView.Comprobantes = ctx.CtaCteCliente
                                          .Where(e => e.ClienteID.Value == Cliente.ClienteID &&
                                                 (e.Saldo != null && e.Saldo != 0)).OrderBy(e => e.Vencimiento)
                                          .Select(e => new OrdenPagoDetalleDTO()
                                              {
                                                  CodigoComprobante = e.CodigoComprobante,
                                                  Fecha = e.Fecha.Value,
                                                  Importe = 0, //Al seleccionar los comprobantes el importe es cero (no se imputa nada)
                                                  Numero = e.Numero,
                                                  Saldo = e.Saldo.Value,
                                                  TipoComprobante = e.TipoComprobante,
                                                  TotalComprobante = e.Total.Value,
                                                  Descuento = 0, //Siempre iniciaron en cero (0) - OJO PORQUE DESPUES EL DESCUENTO POR DEFECTO SE CAMBIA AL DESCUENTO AUTORIZADO POR TIPO DE DOCUMENTO
                                                  OrdenImputacion = ordenDefault, //Si indica que la imputación es automática sin la opción manual entonces la orden de imputacion debe ser = OrdenPagoDetalleDTO.ORDEN_IMPUTACION_DEFAULT, de lo contrario es cero
                                                  DescuentoComprobante = e.Descuento ?? 0 //Incorpore este atributo en el dto para poder calcular en la vista el descuento maximo para cada comprobante
                                              }).ToList();

                #region Calculo el saldo a cuenta
                // SaldoEnCuenta is the plain signed sum of the saldos, so a credit lowers it:
                // items of 100 and -30 give 70.
                MyView.SaldoEnCuenta = MyView.Comprobantes.Sum(e => e.Saldo);

                #endregion

                //Para el maximo descuento:
                /*
                 * El cliente puede tener un i% de descuento adicional sobre los descuentos por tipo de comprobante.
                 * 
                 * En nuestro actual esquema el % adicional se grava por el descuento definido dentro de la tabla TipoDescuentoPago.
                 * 
                 * CALCULO:
                 * 
                 * Tenemos un comprobante por $100 cuyo margen es del 25%
                 * Ej: TotalComprobante = 100 y Descuento = 25
                 * 
                 * 100 * 0.75 = 75 (esto se acumula al total de la orden de pago)
                 * 
                 * a este comprobante le aplico el i% de descuento adicional:
                 * Ej: i% = 2%
                 * 
                 * 100 * 0.75 * (1-(0.02)) = 100 * 0.75 * (0.98) = 73.5
                 * 
                 * El descuento maximo del comprobante queda en 100 - 73.5 = 26.5%
                 */


                #region Calculo el descuento máximo por cada comprobante
                //Primero pregunto si es que existen empresas con comprobantes que no admitan descuento
                //Uso esta variable para lograr performance solo consultando la tabla Empresa en 1 ocasion
                Cliente.Empresa = ctx.Empresa.Where(e => e.EmpresaID == Cliente.EmpresaID.Value).FirstOrDefault();
                // The company's comma-separated list is wrapped in commas so that the Contains
                // test below matches whole codes only: the list "A,BC" becomes ",A,BC,", and the
                // code "B" tests ",B,", which is not found.
                string comprobantesSinDescuento = "," + Cliente.Empresa.ComprobantesSinDescuento + ",";

                // The client's additional percentage, 0 when null; it feeds the maximum-discount
                // formula and also tells the lookup below whether the client has an additional
                // discount at all.
                decimal descuentoPagoAdicional = Cliente.DescuentoPagoAdicional ?? 0;

                // The helper is built anew on each call; per the field comment, building it loads
                // the discount table.
                TiposDescuento = new TipoDescuentoPago();

                foreach (OrdenPagoDetalleDTO op in MyView.Comprobantes)
                {
                    // Items whose code is in the company's list get no default discount and a
                    // maximum of 0, and TipoComprobanteSinDescuento makes ImputarManualmente and
                    // ImputarSeleccionado reject any non-zero discount on them.
                    if (comprobantesSinDescuento.Contains("," + op.CodigoComprobante + ","))
                    {
                        op.TipoComprobanteSinDescuento = true;
                        op.Descuento = 0;
                        op.DescuentoMaximo = 0;
                    }
                    else
                    {
                        op.TipoComprobanteSinDescuento = false;
                        //El descuento se busca por tipo de comprobante
                        TipoDescuentoPago fc = TiposDescuento.GetTipoDescuentoPago(Cliente.EmpresaID.Value, op.DescuentoComprobante, descuentoPagoAdicional > 0);
                        op.Descuento = fc.DescuentoDefault; //El descuento por default es el definido para el tipo de comprobante
                        // The two percentages compound rather than add: a base of 25 and an
                        // additional 2 give 100 - 100 * 0.75 * 0.98 = 100 - 73.5 = 26.5, rounded
                        // to two decimals; with no additional discount the maximum equals the
                        // base.
                        op.DescuentoMaximo = Math.Round(100 - (100 * (1 - ((fc.DescuentoBaseAdicional) / 100)) * (1 - (descuentoPagoAdicional / 100))), 2);
                    }
                }
                #endregion

                #region Verifico si existe alguna orden de pago pendiente de envio o aprobacion
                // Any stored order of this client with no external ID counts as pending, which is
                // exactly the set Guardar deletes before it saves a new order.
                OrdenPago opago = ctx.OrdenPago.Where(o => o.OrdenPagoID_Externo == null && o.ClienteID == Cliente.ClienteID).FirstOrDefault();
                if (opago != null)
                {
                    MyView.TieneOrdenPagoPendiente = true;
                }
                else
                {
                    MyView.TieneOrdenPagoPendiente = false;
                }
                #endregion

                #region Obtengo la tolerancia de rendondeos para las ordenes de pago
                // The rounding tolerance comes from a system parameter; when the row is missing or
                // empty, ToleranciaRendondeo is not set here and keeps the view's own initial
                // value.
                SystemParameters parametro = ctx.SystemParameters.Where(x => x.Codigo == "JALTATOR_DIFERENCIA_REDONDEO").FirstOrDefault();
                if (parametro != null && ! string.IsNullOrEmpty(parametro.Valor))
                {
                    
                    // The stored value is written with a dot, and TryParse uses the current
                    // culture, so the dot is swapped for the culture's separator; under a
                    // comma-decimal culture "0.05" becomes "0,05" and parses. The change sits on a
                    // tracked entity, but this context is never saved, so the database row is not
                    // altered.
                    parametro.Valor = parametro.Valor.Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
                    decimal value;
                    // A value that cannot be parsed gives a tolerance of 0, so Guardar then allows
                    // no overshoot beyond the discount.
                    if (!decimal.TryParse(parametro.Valor, out value))
                    {
                        MyView.ToleranciaRendondeo = 0;
                    }
                    else
                    {
                        MyView.ToleranciaRendondeo = value;
                    }
                }
                #endregion


                
            }


            return View(MyView);
        }

        /// <summary>
        /// Agregar un nuevo valor
        /// </summary>
        /// <param name="Valor">Valor a agregar</param>
        /// <param name="MyView">Vista bindeada con los datos</param>
        /// <returns>ActionResult</returns>
        public System.Web.Mvc.ActionResult AgregarValor(Briletia.Ventas.Cliente.JALTATOR.Views.ValorOrdenPagoDTO Valor, Briletia.Ventas.Cliente.JALTATOR.Views.OrdenPagoArmadoView MyView)
        {
            if (MyView.Valores == null)
            {
                MyView.Valores = new List<ValorOrdenPagoDTO>();
            }

            // The TemporalID gives each unsaved valor an identity that QuitarValor can match on,
            // because no database ID exists before Guardar.
            Valor.TemporalID = Guid.NewGuid();
            MyView.Valores.Add(Valor);


            // The imputation is recalculated because TotalValores is the fund that the automatic
            // modes spread over the items.
            return View(CalcularImputacion(MyView));
        }

        /// <summary>
        /// Quitar un valor
        /// </summary>
        /// <param name="Valor">Valor a quitar</param>
        /// <param name="MyView">Vista bindeada con los datos</param>
        /// <returns>ActionResult</returns>
        public System.Web.Mvc.ActionResult QuitarValor(Briletia.Ventas.Cliente.JALTATOR.Views.ValorOrdenPagoDTO Valor, Briletia.Ventas.Cliente.JALTATOR.Views.OrdenPagoArmadoView MyView)
        {
            if (MyView.Valores != null)
            {
                // The valor is matched by TemporalID; when no entry matches, FirstOrDefault yields
                // null and List.Remove finds nothing to remove, so the list is left unchanged.
                MyView.Valores.Remove(MyView.Valores.Where(v => v.TemporalID == Valor.TemporalID).FirstOrDefault());
                return View(CalcularImputacion(MyView));
            }
            else
            {
                // With no list there is nothing to remove, so the view is returned without
                // recalculation.
                return View(MyView);
            }
        }

        /// <summary>
        /// Inicia el calculo de imputación de cobro automático de comprobantes
        /// </summary>
        /// <param name="MyView">OrdenPagoArmadoView</param>
        /// <returns>OrdenPagoArmadoView calculada</returns>
        private Briletia.Ventas.Cliente.JALTATOR.Views.OrdenPagoArmadoView CalcularImputacion(Briletia.Ventas.Cliente.JALTATOR.Views.OrdenPagoArmadoView MyView)
        {
            #region A) Calculo el total de valores

            // The total counts every valor, including ones the user may later remove; an absent
            // list counts as 0.
            if (MyView.Valores != null)
            {
                MyView.TotalValores = MyView.Valores.Sum(v => v.Importe);
            }
            else
            {
                MyView.TotalValores = 0;
            }

            #endregion

            #region B) Imputo a los comprobantes
            // Reset first because both branches below add to TotalDescuento with +=, and the view
            // comes back bound with the previous total.
            MyView.TotalDescuento = 0;

            // In MANUAL mode the importes the user entered through ImputarManualmente are kept as
            // they are; only the derived values and totals are recomputed.
            if (MyView.CriterioImputacion == OrdenPagoArmadoView.CRITERIO_IMPUTACION.MANUAL)
            {

                #region Inicio de imputacion - descuento por defecto del comprobante y formato de numeros
                foreach (OrdenPagoDetalleDTO op in MyView.Comprobantes)
                {
                    // The discount is rounded to two decimals and written back, with null becoming
                    // 0, so later steps and the saved details use the rounded value.
                    op.Descuento = decimal.Round(op.Descuento ?? 0, 2);
                    // Saldo after the item's discount: a saldo of 200 at 10 gives 200 * 0.9 = 180.
                    op.SaldoConDescuento = decimal.Round(op.Saldo * ((1 - ((op.Descuento ?? 0) / 100))), 2);

                    // Any non-zero importe, including a negative one on a credit item, marks the
                    // item imputed; 0 clears it.
                    if (op.Importe != 0)
                    {
                        op.Imputado = true;

                        // The discount amount is charged on the entered importe, not on the saldo:
                        // an importe of 150 at 10 adds 15; a negative importe adds a negative
                        // amount.
                        MyView.TotalDescuento += decimal.Round( op.Importe * (((op.Descuento ?? 0) / 100)), 2);
                        
                    }
                    else
                    {
                        op.Imputado = false;
                    }
                }
                #endregion
            }
            else
            {
                #region Manual o Automatico
                // The funds still unspent; each funded item draws from it in turn, in ascending
                // OrdenImputacion.
                decimal aPagarManual = MyView.TotalValores;

                // Only items whose order is below ORDEN_IMPUTACION_DEFAULT can be funded, so in
                // AUTOMATICA_SELECCIONADA mode only the items given an order number by selection
                // take part.
                foreach (OrdenPagoDetalleDTO op in MyView.Comprobantes.OrderBy(x => x.OrdenImputacion))
                {
                    op.Descuento = decimal.Round(op.Descuento ?? 0, 2);
                    op.SaldoConDescuento = decimal.Round(op.Saldo * ((1 - ((op.Descuento ?? 0) / 100))), 2);

                    //Se calcula a mano y solo los imputados según orden previamente seteada
                    if (aPagarManual > 0 && op.OrdenImputacion < OrdenPagoDetalleDTO.ORDEN_IMPUTACION_DEFAULT)
                    {
                        op.Imputado = true;

                        // When the funds cover the discounted saldo, the full saldo is imputed and
                        // only the discounted amount is spent: funds 500, saldo 200 at 10 give an
                        // importe of 200, funds of 320 and 20 added to the discount. A credit item
                        // always passes this test while funds remain, so its negative saldo is
                        // imputed in full and its discounted amount is added back to the funds.
                        if (aPagarManual >= op.SaldoConDescuento)
                        {
                            op.Importe = op.Saldo;
                            aPagarManual = aPagarManual - op.SaldoConDescuento;
                            MyView.TotalDescuento +=  op.Importe - op.SaldoConDescuento;
                        }
                        else
                        {
                            //Por el importe sin desc. --> itero desc. del tot. imp. aun disponible
                            op.Importe = decimal.Round(aPagarManual / (1 - (decimal.Round(op.Descuento ?? 0, 2) / 100)), 2); 
                            // The remaining funds are grossed up by the discount before being
                            // imputed: funds of 90 at 10 give an importe of 90 / 0.9 = 100, a
                            // discount of 10, and no funds left, so every later item is cleared.
                            MyView.TotalDescuento +=  op.Importe - aPagarManual;
                            aPagarManual = 0;
                        }
                    }
                    else
                    {
                        //Saco los importes
                        op.Importe = 0;
                        // Items that get no funds lose their importe; in AUTOMATICA_SELECCIONADA
                        // mode they also go back to the default order (no longer selected), and in
                        // the other automatic mode they go back to 0, the value that mode starts
                        // with in IniciarImputacion and CambiarModoImputacion.
                        op.Imputado = false;

                        //Si es automatico lo seteo en el default de lo contrario limpio la variable
                        if (MyView.CriterioImputacion == OrdenPagoArmadoView.CRITERIO_IMPUTACION.AUTOMATICA_SELECCIONADA)
                            op.OrdenImputacion = OrdenPagoDetalleDTO.ORDEN_IMPUTACION_DEFAULT;
                        else
                            op.OrdenImputacion = 0;
                    }
                }
                #endregion
            }

            //Saco el total imputado sin descuentos
            MyView.TotalComprobantesImputados = MyView.Comprobantes.Where(d => d.Imputado).Sum(d => d.Importe);

            //Al total imputado (importe) le resto el descuento del % de pago hasta este punto
            MyView.TotalAPagar = MyView.TotalComprobantesImputados - MyView.TotalDescuento;

            // TotalAPagar is the imputed importe minus the discount, and whatever is left of the
            // valores is the amount on account, never below 0: valores 500, imputed 200 and
            // discount 20 give 180 to pay and 320 on account.
            MyView.SaldoACuenta = MyView.TotalValores - MyView.TotalAPagar;
            if (MyView.SaldoACuenta < 0)
            {
                MyView.SaldoACuenta = 0;
            }

            //Debo mantener los datos de MyView.Valores (no los toco ni los modifico, ni los reseteo)

            #endregion

            return MyView;
        }

        /// <summary>
        /// Cambia el criterio de imputación y actualiza los datos de cada comprobante
        /// </summary>
        /// <param name="MyView">Vista bindeada con los datos</param>
        /// <returns>ActionResult</returns>
        public System.Web.Mvc.ActionResult CambiarModoImputacion(Briletia.Ventas.Cliente.JALTATOR.Views.OrdenPagoArmadoView MyView)
        {
            // Changing mode clears every item's importe, imputed flag and order, so nothing
            // computed under the old mode carries over.
            if (MyView.Comprobantes != null)
            {
                //Ordeno con el ordenImputacion = maximo para que queden al final
                int ordenDefault = MyView.CriterioImputacion == OrdenPagoArmadoView.CRITERIO_IMPUTACION.AUTOMATICA_SELECCIONADA ? OrdenPagoDetalleDTO.ORDEN_IMPUTACION_DEFAULT : 0;
                foreach (OrdenPagoDetalleDTO dt in MyView.Comprobantes)
                {
                    dt.Imputado = false;
                    dt.Importe = 0;
                    // ordenDefault follows the mode already bound into the view, which is the
                    // newly chosen one: the default order in AUTOMATICA_SELECCIONADA mode, 0
                    // otherwise, the same rule IniciarImputacion uses.
                    dt.OrdenImputacion = ordenDefault;
                }

                // Recalculating right away brings the totals in line with the cleared items and
                // the new mode.
                MyView = CalcularImputacion(MyView);
            }
            return View(MyView);
        }

        /// <summary>
        /// Imputar manualmente
        /// </summary>
        /// <param name="MyView">Vista actualizada</param>
        /// <param name="op">Datos actualizados del comprobante para imputar</param>
        /// <param name="descuento">Descuento a aplicar al comprobante</param>
        /// <param name="importeAplicado">Importe a imputar al comprobante</param>
        /// <returns>ActionResult</returns>
        public System.Web.Mvc.ActionResult ImputarManualmente(Briletia.Ventas.Cliente.JALTATOR.Views.OrdenPagoArmadoView MyView, Briletia.Ventas.Cliente.JALTATOR.Views.OrdenPagoDetalleDTO op, decimal descuento, decimal importeAplicado)
        {
            using (BriletiaVentasDB ctx = EFUtiles.ContextoLocal())
            {
                // The discount is rounded before the checks so that the value validated is the
                // value stored.
                descuento = decimal.Round(descuento, 2);

                //Si el saldo es negativo el importe aplicado tambien debe serlo
                if (op.Saldo < 0)
                {
                    // On a credit item the amount is forced to be negative whatever sign was
                    // typed: 30 against a saldo of -50 becomes -30.
                    importeAplicado = Math.Abs(importeAplicado) * -1;
                }
                importeAplicado = decimal.Round(importeAplicado, 2);

                // A zero discount skips the checks, so it is accepted even on items whose type
                // admits no discount.
                if (descuento != 0)
                {
                    //Valido que el tipo de comprobante admita descuento
                    if (op.TipoComprobanteSinDescuento)
                    {
                        throw new BriletiaException("El comprobante " + op.TipoComprobante + " " + op.Numero + " no admite descuento");
                    }


                    //1ER VALIDACION: Es un vendedor? En ese caso (0 a 100) valido que el descuento se encuentre dentro
                    //de este rango.
                    if (!this.usuario.Vendedor)
                    {
                        // Users who are not Vendedor are limited to the item's DescuentoMaximo as
                        // computed in IniciarImputacion.
                        if (descuento > op.DescuentoMaximo)
                        {
                            throw new BriletiaException("El descuento no puede ser mayor al " + string.Format("{0:N2}", op.DescuentoMaximo) + "%");
                        }
                    }
                    else
                    {
                        // A Vendedor may enter any discount from 0 to 100, whatever the item's own
                        // maximum.
                        if (descuento > 100 || descuento < 0)
                        {
                            throw new BriletiaException("El descuento ingresado no es un valor admitido");
                        }
                    }
                }

                // Magnitudes are compared so the rule also holds for credits: with a saldo of -50,
                // any amount from -50 to 0 passes after the sign change above.
                if (Math.Abs(importeAplicado) > Math.Abs(op.Saldo))
                {
                    throw new BriletiaException("El importe imputado no puede superar el saldo");
                }

                // The item is looked up in the view's list by type, number and code, and the new
                // values are written to that list entry, which is the object CalcularImputacion
                // reads.
                OrdenPagoDetalleDTO lstOp = MyView.Comprobantes.Where(x => x.TipoComprobante == op.TipoComprobante && x.Numero == op.Numero && x.CodigoComprobante == op.CodigoComprobante).FirstOrDefault();
                lstOp.Descuento = descuento;
                lstOp.Importe = importeAplicado;


   
            }

            // In MANUAL mode the recalculation keeps these values; in the automatic modes it
            // replaces the importe with its own spread and keeps only the discount.
            return View(CalcularImputacion(MyView));
        }

        /// <summary>
        /// Imputar seleccionado
        /// </summary>
        /// <param name="MyView">Vista actualizada</param>
        /// <param name="op">Datos actualizados del comprobante para imputar</param>
        /// <returns>ActionResult</returns>
        public System.Web.Mvc.ActionResult ImputarSeleccionado(Briletia.Ventas.Cliente.JALTATOR.Views.OrdenPagoArmadoView MyView, Briletia.Ventas.Cliente.JALTATOR.Views.OrdenPagoDetalleDTO op, decimal descuento)
        {
            using (BriletiaVentasDB ctx = EFUtiles.ContextoLocal())
            {
                // The same rounding and discount checks as ImputarManualmente are run before the
                // item's order is set.
                descuento = decimal.Round(descuento, 2);
                if (descuento != 0)
                {
                    //Valido que el tipo de comprobante admita descuento
                    if (op.TipoComprobanteSinDescuento)
                    {
                        throw new BriletiaException("El comprobante " + op.TipoComprobante + " " + op.Numero + " no admite descuento");
                    }


                    //1ER VALIDACION: Es un vendedor? En ese caso (0 a 100) valido que el descuento se encuentre dentro
                    //de este rango.
                    if (!this.usuario.Vendedor)
                    {
                        if (descuento > op.DescuentoMaximo)
                        {
                            throw new BriletiaException("El descuento no puede ser mayor al " + string.Format("{0:N2}", op.DescuentoMaximo) + "%");
                        }
                    }
                    else
                    {
                        if (descuento > 100 || descuento < 0)
                        {
                            throw new BriletiaException("El descuento ingresado no es un valor admitido");
                        }
                    }
                }

                #region A) Calculo el orden de aplicación del importe a ese comprobante
                // An item marked imputed gets the next number after the highest non-default order
                // among the imputed items of the list, starting at 1 when there is none: with
                // orders 1 and 2 already imputed it gets 3. An unmarked item gets the default
                // order.
                if (op.Imputado)
                {
                    //Obtengo la última imputación por este método de imputaciones manuales
                    OrdenPagoDetalleDTO ult = MyView.Comprobantes.Where(x => x.Imputado && x.OrdenImputacion != OrdenPagoDetalleDTO.ORDEN_IMPUTACION_DEFAULT)
                                                              .OrderByDescending(x => x.OrdenImputacion).FirstOrDefault();

                    if (ult != null)
                    {
                        op.OrdenImputacion = ult.OrdenImputacion + 1;
                    }
                    else
                    {
                        op.OrdenImputacion = 1;
                    }
                }
                else
                {
                    //Al desmarcar como imputado lo seteo en el orden por defecto
                    op.OrdenImputacion = OrdenPagoDetalleDTO.ORDEN_IMPUTACION_DEFAULT;
                }
                #endregion


            }

            // The recalculation spreads the funds in ascending OrdenImputacion over the view's
            // list.
            return View(CalcularImputacion(MyView));
        }

        /// <summary>
        /// Guardar orden de pago creada
        /// </summary>
        /// <param name="MyView">OrdenPagoArmadoView</param>
        /// <returns>ActionResult</returns>
        public System.Web.Mvc.ActionResult Guardar(Briletia.Ventas.Cliente.JALTATOR.Views.OrdenPagoArmadoView MyView)
        {
            using (BriletiaVentasDB ctx = EFUtiles.ContextoLocal())
            {
                // Totals are recomputed from the bound lists instead of taken from the view's
                // totals; the imputed total adds every item's importe, imputed or not.
                decimal totalValores = MyView.Valores.Sum(v => v.Importe);
                decimal totalAImputar = MyView.Comprobantes.Sum(v => v.Importe);
                decimal totalDescuento = MyView.TotalDescuento;

                // The imputed amount may exceed the valores by the discount plus the rounding
                // tolerance: valores 180, discount 20 and tolerance 0.05 allow up to 200.05.
                if (totalAImputar > totalValores + totalDescuento + MyView.ToleranciaRendondeo)
                {
                    throw new BriletiaException("El total de valores es menor a la imputación realizada");
                }

                //Indico si se han realizado descuentos mayores a los máximos
                int cantDescExcededidos = MyView.Comprobantes
                        .Where(c => c.Imputado && c.Descuento.GetValueOrDefault() > c.DescuentoMaximo && c.Descuento.HasValue)
                        .Count();
                        

                // Only imputed items whose discount exceeds their own DescuentoMaximo count; a
                // non-Vendedor user is blocked, and a Vendedor must explain the excess in the
                // Nota.
                if (cantDescExcededidos > 0)
                {
                    if (!usuario.Vendedor)
                    {
                        throw new BriletiaException("Alguno de los descuentos ingresados es mayor al máximo.");
                    }
                    else
                    {
                        if (string.IsNullOrEmpty (MyView.Nota))
                        {
                            throw new BriletiaException("Alguno de los descuentos ingresados es mayor al máximo. Debe ingresar el motivo en la nota.");
                        }

                    }
                }


                #region Si por alguna razon tengo una orden de pago pendiente de Envio (con OrdenPagoID_Externo = null) la elimino
                // Each of the client's unsent orders is loaded with its details and valores so
                // that all of them can be marked for deletion; the deletes are saved together with
                // the new order below.
                List<OrdenPago> opa = ctx.OrdenPago.Include("OrdenPagoDetalle").Include("ValorOrdenPago").Where(o => o.OrdenPagoID_Externo == null && o.ClienteID == MyView.Cliente.ClienteID).ToList();
                if (opa != null)
                {
                    foreach (OrdenPago op in opa)
                    {
                        // ToList copies each child collection before its entries are marked
                        // Deleted, because marking an entry Deleted can change the navigation
                        // collection while it is being walked.
                        foreach (OrdenPagoDetalle opd in op.OrdenPagoDetalle.ToList())
                        {
                            ctx.Entry(opd).State = System.Data.Entity.EntityState.Deleted;
                        }

                        foreach (ValorOrdenPago vop in op.ValorOrdenPago.ToList())
                        {
                            ctx.Entry(vop).State = System.Data.Entity.EntityState.Deleted;
                        }

                        // The parent is marked after its children so that all three kinds of rows
                        // go out in the same save.
                        ctx.Entry(op).State = System.Data.Entity.EntityState.Deleted;
                    }
                }
                #endregion

                // The new order starts with the estado code "LO"; later estados are copied from
                // the remote service's replies.
                OrdenPago OrdenPago = new OrdenPago();
                OrdenPago.ClienteID = MyView.Cliente.ClienteID;
                OrdenPago.Estado = "LO";
                // The amount to pay is the sum of the valores, not TotalAPagar; this check runs
                // before SaveChanges, so when it fails neither the deletes nor the insert are
                // saved.
                OrdenPago.ImporteAPagar = MyView.Valores.Sum(v => v.Importe);
                OrdenPago.Descuento = totalDescuento;
                OrdenPago.Nota = MyView.Nota;
                if (OrdenPago.ImporteAPagar <= 0)
                {
                    throw new BriletiaException("El importe a pagar debe ser mayor a cero");
                }

                // Each valor becomes a row of its own; its TemporalID is not stored.
                OrdenPago.ValorOrdenPago = MyView.Valores.Select(v => new ValorOrdenPago()
                {
                    Banco = v.Banco,
                    Fecha = v.Fecha,
                    Importe = v.Importe,
                    Nota = v.Nota,
                    Numero = v.Numero,
                    Tipo = v.Tipo,
                    ChequePropio = v.ChequePropio,
                    CUIT = v.CUIT
                }).ToList();

                if (MyView.Comprobantes != null)
                {

                    // Only imputed items become details, with their importe and rounded discount;
                    // saldo and maximum discount are not stored.
                    OrdenPago.OrdenPagoDetalle = MyView.Comprobantes.Where(c => c.Imputado)
                                                               .Select(c => new OrdenPagoDetalle()
                                                               {
                                                                   CodigoComprobante = c.CodigoComprobante,
                                                                   Fecha = c.Fecha,
                                                                   Importe = c.Importe,
                                                                   Numero = c.Numero,
                                                                   TipoComprobante = c.TipoComprobante,
                                                                   TotalComprobante = c.TotalComprobante,
                                                                   Descuento = c.Descuento,
                                                               }).ToList();
                }

                ctx.OrdenPago.Add(OrdenPago);
                // One SaveChanges sends the deletes of the old pending orders and the insert of
                // the new one; with Entity Framework 6 this runs in a single transaction, so both
                // apply or neither does.
                ctx.SaveChanges();
                // After the save the order carries its database ID, which the returned view needs
                // to show or send it.
                MyView.OrdenPago = OrdenPago;
            }

            return View(MyView);
        }

        /// <summary>
        /// Anula la orden de pago enviada.
        /// </summary>
        /// <param name="ordenPagoID">ID de la orden de pago</param>
        /// <param name="motivo">Motivo de anulación</param>
        public void Anular(int ordenPagoID, string motivo)
        {
            using (BriletiaVentasDB ctx = EFUtiles.ContextoLocal())
            {
                OrdenPago o = ctx.OrdenPago.Where(o1 => o1.OrdenPagoID == ordenPagoID).FirstOrDefault();
                if (o == null)
                {
                    throw new BriletiaException("No se encontró la orden de pago");
                }

                // Only orders that already have an external ID can be cancelled remotely; an
                // unsent order is removed with Borrar instead.
                if (o.OrdenPagoID_Externo == null)
                {
                    throw new BriletiaException("No se puede anular la orden de pago porque aún no se envió.");
                }

                // Only the user whose email matches UsuarioEnvio can cancel, compared without
                // regard to case.
                if (o.UsuarioEnvio.ToUpper() != usuario.Email.ToUpper())
                {
                    throw new BriletiaException("Solo puede anular la orden de pago el usuario que la creó.");
                }

                Briletia.Ventas.Cliente.JALTATOR.Ventas.Ventas servicio = new Ventas.Ventas();
                servicio.Proxy = BriletiaJALTATORControlador.ObtenerProxy(Program.BriletiaJALTATORSesionView);

                // The remote service is called with the external ID, and its reply is parsed as an
                // OrdenPago whose Estado is the only value copied into the local row.
                var text = servicio.AnularOrdenPago(usuario.Id.Value, usuario.Email, o.OrdenPagoID_Externo.Value, motivo);

                OrdenPago opAnulada = JsonConvert.DeserializeObject<OrdenPago>(text);

                o.Estado = opAnulada.Estado;
                ctx.Entry(o).State = System.Data.Entity.EntityState.Modified;
                ctx.SaveChanges();
            
            }
        }

        /// <summary>
        /// Actualiza el estado de la orden de pago enviada.
        /// </summary>
        /// <param name="ordenPagoID">ID de la orden de pago</param>
        public void Actualizar(int ordenPagoID)
        {
            using (BriletiaVentasDB ctx = EFUtiles.ContextoLocal())
            {
                // Recibo is included so that the local receipt, if any, can be compared with the
                // remote one.
                OrdenPago o = ctx.OrdenPago.Include("Recibo").Where(o1 => o1.OrdenPagoID == ordenPagoID).FirstOrDefault();
                if (o != null)
                {
                    if (o.OrdenPagoID_Externo != null)
                    {
                        Briletia.Ventas.Cliente.JALTATOR.Ventas.Ventas servicio = new Ventas.Ventas();
                        servicio.Proxy = BriletiaJALTATORControlador.ObtenerProxy(Program.BriletiaJALTATORSesionView);

                        // The remote order is fetched by its external ID; the local order's Estado
                        // is always overwritten with the remote one.
                        var text = servicio.ObtenerOrdenPago(usuario.Id.Value, usuario.Email, o.OrdenPagoID_Externo.Value);

                        OrdenPago opResult = JsonConvert.DeserializeObject<OrdenPago>(text);

                        o.Estado = opResult.Estado;

                        // Only the first receipt of each side is used: an existing local receipt
                        // only takes the remote RendicionID, and otherwise the remote receipt is
                        // added as a new row linked to the local order's ID.
                        if (opResult.Recibo != null && opResult.Recibo.Count > 0)
                        {
                            if (o.Recibo != null && o.Recibo.Count > 0)
                            {
                                Recibo lstRecibo = o.Recibo.First();
                                lstRecibo.RendicionID = opResult.Recibo.First().RendicionID;
                                ctx.Entry(lstRecibo).State = System.Data.Entity.EntityState.Modified;
                            }
                            else
                            {
                                Recibo lstRecibo = opResult.Recibo.First();
                                lstRecibo.OrdenPagoID = o.OrdenPagoID;
                                ctx.Entry(lstRecibo).State = System.Data.Entity.EntityState.Added;
                            }
                        }
                                
                        // The order is marked modified so that the new Estado is saved together
                        // with the receipt change.
                        ctx.Entry(o).State = System.Data.Entity.EntityState.Modified;
                        ctx.SaveChanges();
                    }
                    else
                    {
                        throw new Exception("No se encontró la orden de pago");
                    }
                }
                else
                {
                    throw new Exception("No se encontró la orden de pago");
                }
            }
        }

        /// <summary>
        /// Borra orden de pago pendiente
        /// </summary>
        /// <param name="ordenPagoID">ID</param>
        /// <param name="MyView">OrdenPagoConsultaView</param>
        /// <returns>ActionResult</returns>
        public ActionResult Borrar(int ordenPagoID, OrdenPagoConsultaView MyView)
        {

            using (BriletiaVentasDB ctx = EFUtiles.ContextoLocal())
            {
                OrdenPago OrdenPago = ctx.OrdenPago.Where(o => o.OrdenPagoID == ordenPagoID).FirstOrDefault();
                if (OrdenPago != null)
                {
                    // Only orders that were never sent may be deleted; a sent order must be
                    // cancelled through Anular.
                    if (OrdenPago.OrdenPagoID_Externo == null)
                    {
                        // Details and valores are marked deleted one by one before the parent, as
                        // in Guardar, and copied with ToList first for the same reason.
                        var oc = ctx.Entry(OrdenPago);

                        foreach (OrdenPagoDetalle opd in oc.Entity.OrdenPagoDetalle.ToList())
                        {
                            ctx.Entry(opd).State = System.Data.Entity.EntityState.Deleted;
                        }

                        foreach (ValorOrdenPago vop in oc.Entity.ValorOrdenPago.ToList())
                        {
                            ctx.Entry(vop).State = System.Data.Entity.EntityState.Deleted;
                        }

                        ctx.Entry(OrdenPago).State = System.Data.Entity.EntityState.Deleted;
                        ctx.SaveChanges();

                        // The deleted order is also removed from the bound list, so the returned
                        // view matches the database without being queried again.
                        MyView.OrdenesPago.RemoveAll(o => o.OrdenPagoID == ordenPagoID);

                    }
                    else
                    {
                        throw new Exception("No se puede borrar la orden de pago porque ya se envió");
                    }
                }
                else
                {
                    throw new Exception("No se encontró la orden de pago"); 
                }
            }

            return View(MyView);

        }


        /// <summary>
        /// Envia la orden de pago pendiente
        /// </summary>
        /// <param name="ordenPagoID">ID de la orden de pago</param>
        public void EnviarPendiente(int ordenPagoID)
        {
            using (BriletiaVentasDB ctx = EFUtiles.ContextoLocal())
            {
                ctx.Configuration.ProxyCreationEnabled = false; 
                //Deshabilito el ProxyCreationEnabled porque retorna una vista de orden de pago con vairos campos nulos
                OrdenPago OrdenPago = ctx.OrdenPago.Include("ValorOrdenPago")
                                                 .Include("OrdenPagoDetalle")
                                                 .Where(o => o.OrdenPagoID == ordenPagoID &&
                                                             o.OrdenPagoID_Externo == null).FirstOrDefault();

                // Only an order with no external ID is found here, so an order cannot be sent
                // twice; UsuarioEnvio is set before serializing so that the remote service
                // receives it.
                if (OrdenPago != null)
                {
                    //Informo el usuario que envia
                    OrdenPago.UsuarioEnvio = Globales.UsuarioLogueado.Email;
                    // ReferenceLoopHandling.Ignore drops back-references such as a detail pointing
                    // to its parent order, so the order serializes together with its included
                    // details and valores without a cycle.
                    string json = JsonConvert.SerializeObject(OrdenPago, Newtonsoft.Json.Formatting.Indented, new JsonSerializerSettings { ReferenceLoopHandling = ReferenceLoopHandling.Ignore, MaxDepth = 1 });


         
                    #region Envio la OrdenPago
                    Briletia.Ventas.Cliente.JALTATOR.Ventas.Ventas servicio = new Ventas.Ventas() { Proxy = BriletiaJALTATORControlador.ObtenerProxy(Program.BriletiaJALTATORSesionView) };

                    // The remote service creates the order and returns it; its ID becomes the
                    // local external ID, which from then on marks the order as sent for Borrar,
                    // Anular and the pending check.
                    var text = servicio.NuevaOrdenPago(usuario.Id.Value, usuario.Email, json);

                    OrdenPago opResult = JsonConvert.DeserializeObject<OrdenPago>(text);
                    OrdenPago.OrdenPagoID_Externo = opResult.OrdenPagoID;
                    OrdenPago.Estado = opResult.Estado;
                    OrdenPago.FechaEnvio = opResult.FechaEnvio;
                    #endregion

                    // Only the local row is saved; its details and valores are not changed by
                    // sending.
                    ctx.Entry(OrdenPago).State = System.Data.Entity.EntityState.Modified;
                    ctx.SaveChanges();

                    
                }
                else
                {
                    throw new Exception("No se encontro la orden de pago, o ya se envió"); 
                }
            }
        }

        /// <summary>
        /// Inicia la vista de detalle de una orden de pago existente.
        /// </summary>
        /// <param name="ordenPagoID">ID de la orden de pago</param>
        /// <param name="local">True si la orden de pago es local, false si es online</param>
        /// <returns>ActionResult</returns>
        public System.Web.Mvc.ActionResult IniciarVistaDetalle(int ordenPagoID, bool local)
        {
            using (BriletiaVentasDB ctx = EFUtiles.ContextoLocal())
            {
                OrdenPagoDetalleView MyView = new OrdenPagoDetalleView();

                OrdenPago o;
                // A local order is read from the database; a remote one comes from the service and
                // may not exist locally at all.
                if (local)
                {
                    o = ctx.OrdenPago.Include("Cliente").Include("Recibo").Where(o1 => o1.OrdenPagoID == ordenPagoID).FirstOrDefault();
                    // Sending is offered only for a local order found without an external ID.
                    MyView.PuedeEnviar = o != null && o.OrdenPagoID_Externo == null;
                }
                else
                {
                    Ventas.Ventas servicio = new Ventas.Ventas();
                    servicio.Proxy = BriletiaJALTATORControlador.ObtenerProxy(Program.BriletiaJALTATORSesionView);

                    var text = servicio.ObtenerOrdenPago(usuario.Id.Value, usuario.Email, ordenPagoID);

                    o = JsonConvert.DeserializeObject<OrdenPago>(text);
                    // The remote order's own ID is moved to OrdenPagoID_Externo so that the checks
                    // below treat it as a sent order.
                    o.OrdenPagoID_Externo = o.OrdenPagoID;
                    o.OrdenPagoID = 0; //Le pongo cero porque si lo envia a nivel vista genera un XmlDataReader type
                    MyView.PuedeEnviar = false;
                }
            

                if (o != null)
                {
                    //Si ya se envió y no tiene recaudación y esta en estado enviado y lo envió el usuario actual
                    if (o.OrdenPagoID_Externo != null && (o.Recibo == null || o.Recibo.Count==0) && o.Estado == "EN" && o.UsuarioEnvio.ToUpper() == usuario.Email.ToUpper())
                    {
                        // Cancellation is offered only for a sent order with no receipt, the
                        // estado code "EN", and UsuarioEnvio equal to the current user's email,
                        // compared without regard to case as in Anular.
                        MyView.PuedeAnular = true;
                    }
                    else
                    {
                        MyView.PuedeAnular = false;
                    }

                    MyView.OrdenPagoOnline = !local;
                    MyView.OrdenPago = o;
                    // Both totals are summed from the stored rows, not from any total stored on
                    // the order.
                    MyView.TotalValores = o.ValorOrdenPago.Sum(o2 => o2.Importe);

                    if (o.OrdenPagoDetalle != null)
                    {
                        MyView.TotalImputado = o.OrdenPagoDetalle.Sum(d => d.Importe);
                    }

                    decimal saldoacuenta = 0;

                    // Uses the same rule as CalcularImputacion: valores 500, imputed 200 and
                    // discount 20 leave 320 on account; a negative result is shown as 0.
                    saldoacuenta = MyView.TotalValores - (MyView.TotalImputado - MyView.OrdenPago.Descuento);
                    if (saldoacuenta > 0)
                    {
                        MyView.SaldoACuenta = saldoacuenta;
                    }
                    else
                    {
                        MyView.SaldoACuenta = 0;
                    }



                    //Solo si indica que la OP es online entonces actualizo la cta cte
                    if (MyView.OrdenPagoOnline)
                    {
                        try
                        {
                            // Only the remote view refreshes the current account, and a failure is
                            // ignored so the detail still opens.
                            CuentaCorrienteHelper.Actualizar(o.ClienteID);
                        }
                        catch
                        {
                            //No hago nada
                        }
                    }


                    // The details become imputed DTOs with their stored importe and discount;
                    // saldo and maximum discount are left unset because they do not apply to a
                    // saved order.
                    MyView.Comprobantes = o.OrdenPagoDetalle.Select(d => new OrdenPagoDetalleDTO()
                        {
                            CodigoComprobante = d.CodigoComprobante,
                            Fecha = d.Fecha,
                            Importe = d.Importe,
                            Numero = d.Numero,
                            TipoComprobante = d.TipoComprobante,
                            Imputado = true,
                            OrdenPagoDetalleID = d.OrdenPagoDetalleID,
                            OrdenPagoID = d.OrdenPagoID,
                            TotalComprobante = d.TotalComprobante,
                            Descuento = d.Descuento
                        }).ToList();

                    // The valores are copied with their stored IDs; CUIT is not part of the detail
                    // view.
                    MyView.Valores = o.ValorOrdenPago.Select(v => new ValorOrdenPagoDTO()
                        {
                            Banco = v.Banco,
                            Fecha = v.Fecha,
                            Importe = v.Importe,
                            Nota = v.Nota,
                            Numero = v.Numero,
                            OrdenPagoID = v.OrdenPagoID,
                            Tipo = v.Tipo,
                            ValorOrdenPagoID = v.ValorOrdenPagoID,
                            ChequePropio = v.ChequePropio
                        }).ToList(); ;
                }
                else
                {
                    throw new Exception("No se encontró la orden de pago");
                }

                return View(MyView);
            }
        }

        /// <summary>
        /// Builds a detail view from the remote order alone and does not return it; the discount is
        /// taken as the excess of the imputed amount over the valores, and each detail is joined to
        /// the local current-account row with the same code, number and type to get saldo and
        /// total.
        /// </summary>
        private void IniciarVistaDetalleOnline(int ordenPagoID)
        {
            using (BriletiaVentasDB ctx = EFUtiles.ContextoLocal())
            {
                OrdenPagoDetalleView MyView = new OrdenPagoDetalleView();

                Ventas.Ventas servicio = new Ventas.Ventas();
                servicio.Proxy = BriletiaJALTATORControlador.ObtenerProxy(Program.BriletiaJALTATORSesionView);

                var text = servicio.ObtenerOrdenPago(usuario.Id.Value, usuario.Email, ordenPagoID);

                OrdenPago o = JsonConvert.DeserializeObject<OrdenPago>(text);
                
                if (o != null)
                {
                    MyView.OrdenPago = o;
                    MyView.TotalValores = o.ValorOrdenPago.Sum(o2 => o2.Importe);
                    if (o.OrdenPagoDetalle != null)
                    {
                        MyView.TotalImputado = o.OrdenPagoDetalle.Sum(d => d.Importe);
                    }

                    // When the imputed amount reaches the valores the difference counts as
                    // discount: imputed 200 and valores 180 give 20; below that the discount is 0.
                    if (MyView.TotalImputado < MyView.TotalValores)
                    {
                        MyView.TotalDescuento = 0;
                    }
                    else
                    {
                        MyView.TotalDescuento = MyView.TotalImputado - MyView.TotalValores;
                    }

                    // Join is an inner join, so a detail with no matching local current-account
                    // row is left out of the list.
                    MyView.Comprobantes = o.OrdenPagoDetalle.Join(ctx.CtaCteCliente, d => new { d.CodigoComprobante, d.Numero, d.TipoComprobante },
                                                                                  c => new { c.CodigoComprobante, c.Numero, c.TipoComprobante },
                                                                                  (d, c) => new OrdenPagoDetalleDTO()
                                                                                  {
                                                                                      CodigoComprobante = d.CodigoComprobante,
                                                                                      Fecha = d.Fecha,
                                                                                      Importe = d.Importe,
                                                                                      Numero = d.Numero,
                                                                                      TipoComprobante = d.TipoComprobante,
                                                                                      Imputado = true,
                                                                                      OrdenPagoDetalleID = d.OrdenPagoDetalleID,
                                                                                      OrdenPagoID = d.OrdenPagoID,
                                                                                      Saldo = c.Saldo.Value,
                                                                                      TotalComprobante = c.Total.Value
                                                                                  }).ToList();

                    MyView.Valores = o.ValorOrdenPago.Select(v => new ValorOrdenPagoDTO()
                    {
                        Banco = v.Banco,
                        Fecha = v.Fecha,
                        Importe = v.Importe,
                        Nota = v.Nota,
                        Numero = v.Numero,
                        OrdenPagoID = v.OrdenPagoID,
                        Tipo = v.Tipo,
                        ValorOrdenPagoID = v.ValorOrdenPagoID
                    }).ToList(); ;
                }
            }
        }

        /// <summary>
        /// Aprobar una orden de pago
        /// </summary>
        /// <param name="ordenPagoID">ID de la orden de pago</param>
        public void Aprobar(int ordenPagoID)
        {
            using (BriletiaVentasDB ctx = EFUtiles.ContextoLocal())
            {
                Ventas.Ventas servicio = new Ventas.Ventas();
                servicio.Proxy = BriletiaJALTATORControlador.ObtenerProxy(Program.BriletiaJALTATORSesionView);

                // The parameter is the remote ID; approval happens on the service, and the local
                // copy, if one exists, is then brought up to date by Actualizar, which opens its
                // own context.
                servicio.AprobarOrdenPago(usuario.Id.Value, usuario.Email, ordenPagoID);

                OrdenPago OrdenPago = ctx.OrdenPago.Where(o => o.OrdenPagoID_Externo == ordenPagoID).FirstOrDefault();
                if (OrdenPago != null)
                {
                    Actualizar(OrdenPago.OrdenPagoID);
                }
            }
        }

        /// <summary>
        /// Rechazar una orden de pago
        /// </summary>
        /// <param name="ordenPagoID">ID</param>
        /// <param name="motivo">Motivo</param>
        public void Rechazar(int ordenPagoID, string motivo)
        {
            using (BriletiaVentasDB ctx = EFUtiles.ContextoLocal())
            {
                Ventas.Ventas servicio = new Ventas.Ventas();
                servicio.Proxy = BriletiaJALTATORControlador.ObtenerProxy(Program.BriletiaJALTATORSesionView);

                // The remote reply carries the new Estado, which is copied to the local copy
                // matched by external ID; without a local copy nothing is saved locally.
                var text = servicio.RechazarOrdenPago(usuario.Id.Value, usuario.Email, ordenPagoID, motivo);

                OrdenPago ordenPagoRechazada = JsonConvert.DeserializeObject<OrdenPago>(text);

                OrdenPago ordenPago = ctx.OrdenPago.Where(op => op.OrdenPagoID_Externo == ordenPagoID).FirstOrDefault();
                if (ordenPago != null)
                {
                    ordenPago.Estado = ordenPagoRechazada.Estado;
                    ctx.Entry(ordenPago).State = System.Data.Entity.EntityState.Modified;
                    ctx.SaveChanges();
                }
            }
        }

        /// <summary>
        /// Indica si el usuario puede aprobar la orden de pago
        /// </summary>
        /// <param name="MyView">Vista de detalle de la orden de pago</param>
        /// <returns>True si puede aprobarla</returns>
        public bool PuedeAprobar(Briletia.Ventas.Cliente.JALTATOR.Views.OrdenPagoDetalleView MyView)
        {
            // Approving needs a Vendedor user and an order in the estado code "EN"; PuedeRechazar
            // applies the same rule.
            if (usuario.Vendedor && MyView.OrdenPago != null && MyView.OrdenPago.Estado == "EN")
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Indica si el usuario puede rechazar la orden de pago
        /// </summary>
        /// <param name="MyView">Vista de detalle de la orden de pago</param>
        /// <returns>True si puede rechazarla</returns>
        public bool PuedeRechazar(Briletia.Ventas.Cliente.JALTATOR.Views.OrdenPagoDetalleView MyView)
        {
            if (usuario.Vendedor && MyView.OrdenPago != null && MyView.OrdenPago.Estado == "EN")
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Dispara un evento de Descargar Ordenes de Pago en ctacte
        /// </summary>
        /// <param name="MyView">Vista asociada con los datos del filtro</param>
        /// <returns>ActionResult</returns>
        public ActionResult DescargarOrdenesPagoPendientes(Briletia.Ventas.Cliente.JALTATOR.Views.OrdenPagoPendientesView MyView)
        {
            // This action always downloads again, whereas FiltrarOrdenesPagoPendientes downloads
            // only when the bound list is empty.
            MyView.OrdenesPagoPendientes = this.DescargarOrdenesPagoPendientes();   
            return FiltrarOrdenesPagoPendientes(MyView);
        }

        /// <summary>
        /// Dispara un evento de Filtrar Ordenes de Pago en ctacte
        /// </summary>
        /// <param name="MyView">Vista asociada con los datos del filtro</param>
        /// <returns>ActionResult</returns>
        public ActionResult FiltrarOrdenesPagoPendientes(Briletia.Ventas.Cliente.JALTATOR.Views.OrdenPagoPendientesView MyView)
        {
            #region Descargo todas
            using (BriletiaVentasDB ctx = EFUtiles.ContextoLocal())
            {
                //Primero me fijo si ya se realizó con anoterioridad una descarga en esta vista
                if ((MyView.OrdenesPagoPendientes == null || MyView.OrdenesPagoPendientes.Count == 0))
                {
                    MyView.OrdenesPagoPendientes = this.DescargarOrdenesPagoPendientes();
                }

                if (MyView.OrdenesPagoPendientes != null)
                {
                    // Proxy creation is turned off so the Cliente entities placed on the DTOs are
                    // plain objects.
                    ctx.Configuration.ProxyCreationEnabled = false;

                    // The downloaded orders are joined with the local Cliente table, so orders
                    // whose client is not stored locally are left out; each null filter passes
                    // everything, and the date filters take whole days, so a FechaHasta on the
                    // 10th at any hour keeps sends before the 11th at midnight.
                    MyView.OrdenesPagoPendientesFiltradas = MyView.OrdenesPagoPendientes.Join(ctx.Cliente,
                                                                p => p.ClienteID,
                                                                c => c.ClienteID,
                                                                (p, c) => new { p = p, c = c })
                                               .Where(a =>
                                                   (a.p.ClienteID == MyView.ClienteID || MyView.ClienteID == null) &&
                                                   (MyView.FechaDesde == null || a.p.FechaEnvio >= MyView.FechaDesde.Value.Date) &&
                                                   (MyView.FechaHasta == null || a.p.FechaEnvio < MyView.FechaHasta.Value.Date.AddDays(1)) &&
                                                   (a.c.EmpresaID == MyView.EmpresaID || MyView.EmpresaID == null))
                                               .Select(a => new OrdenPagoDTO()
                                               {
                                                   Cliente = a.c,
                                                   ClienteID = a.p.ClienteID,
                                                   Descuento = a.p.Descuento,
                                                   Estado = a.p.Estado,
                                                   FechaEnvio = a.p.FechaEnvio,
                                                   ImporteAPagar = a.p.ImporteAPagar,
                                                   Nota = a.p.Nota,
                                                   OrdenPagoDetalle = a.p.OrdenPagoDetalle,
                                                   OrdenPagoID = a.p.OrdenPagoID,
                                                   OrdenPagoID_Externo = a.p.OrdenPagoID_Externo,
                                                   Recibo = a.p.Recibo,
                                                   ReciboNumero = a.p.ReciboNumero,
                                                   ReciboSucursal = a.p.ReciboSucursal,
                                                   UsuarioEnvio = a.p.UsuarioEnvio,
                                                   ValorOrdenPago = a.p.ValorOrdenPago
                        
                                               }).ToList();
                }
            }
            #endregion

            return View(MyView);
        }

        /// <summary>
        /// Descargar ordenes de pago pendientes
        /// </summary>
        /// <returns>Listado de ordenes</returns>
        private List<OrdenPagoDTO> DescargarOrdenesPagoPendientes()
        {
            #region Descargo todas

            // This is the only remote call in the controller that sets a timeout of its own,
            // 15000.
            Ventas.Ventas servicio = new Ventas.Ventas()
            {
                Proxy = BriletiaJALTATORControlador.ObtenerProxy(Program.BriletiaJALTATORSesionView),
                Timeout = 15000
            };

            string text;

            text = servicio.ObtenerOrdenesPagoParaAprobar(usuario.Id.Value, usuario.Email);

            // The reply is parsed straight into the DTO list that the filter action uses.
            return JsonConvert.DeserializeObject<List<OrdenPagoDTO>>(text);            

            #endregion
        }
        

        /// <summary>
        /// Consulta las ordenes de pago locales del cliente, filtradas por fecha de envio en dias enteros
        /// (la hora que traen los selectores de fecha no cuenta).
        /// Las ordenes aun no enviadas (sin fecha de envio) se incluyen siempre para poder enviarlas.
        /// </summary>
        /// <param name="MyView">Vista asociada con los datos del filtro</param>
        /// <returns>ActionResult</returns>
        public ActionResult Consultar(OrdenPagoConsultaView MyView)
        {
            // Both bounds drop the time of day, and the upper one moves to the next midnight and
            // is exclusive: a FechaHasta of the 10th at 14:30 keeps every send on the 10th.
            DateTime? desde = MyView.FechaDesde.HasValue ? MyView.FechaDesde.Value.Date : (DateTime?)null;
            DateTime? hasta = MyView.FechaHasta.HasValue ? MyView.FechaHasta.Value.Date.AddDays(1) : (DateTime?)null;
            using (BriletiaVentasDB ctx = EFUtiles.ContextoLocal())
            {
                // Unsent orders, with no FechaEnvio, pass the date filter whatever the bounds; a
                // null ClienteID returns all clients, and the newest IDs come first.
                List<OrdenPago> ordenes = ctx.OrdenPago.Include("Recibo")
                                             .Where(o => (o.ClienteID == MyView.ClienteID || MyView.ClienteID == null) &&
                                                         (o.FechaEnvio == null ||
                                                          ((o.FechaEnvio >= desde || desde == null) &&
                                                           (o.FechaEnvio < hasta || hasta == null))))
                                             .OrderByDescending(o => o.OrdenPagoID).ToList();

                // The receipt number and branch come from the first receipt when there is one and
                // are null otherwise.
                MyView.OrdenesPago = ordenes.Select(o => new OrdenPagoDTO()
                                            {
                                                ClienteID = o.ClienteID,
                                                Descuento = o.Descuento,
                                                Estado = o.Estado,
                                                FechaEnvio = o.FechaEnvio,
                                                ImporteAPagar = o.ImporteAPagar,
                                                Nota = o.Nota,
                                                OrdenPagoID = o.OrdenPagoID,
                                                OrdenPagoID_Externo = o.OrdenPagoID_Externo,
                                                Recibo = o.Recibo,
                                                ReciboNumero = o.Recibo.Count > 0 ? (int?)o.Recibo.First().Numero : null,
                                                ReciboSucursal = o.Recibo.Count > 0 ? (int?)o.Recibo.First().Sucursal : null,
                                                UsuarioEnvio = o.UsuarioEnvio
                                            }).ToList();
            }

            return View(MyView);
        }

        /// <summary>
        /// Obtener todas las ordenes de pago.
        /// </summary>
        /// <param name="desde">Desde</param>
        /// <param name="hasta">Hasta</param>
        /// <param name="clienteId">ID de cliente</param>
        /// <returns>ActionResult</returns>
        public ActionResult ObtenerOrdenesPago(DateTime desde, DateTime hasta, int clienteId)
        {
            using (BriletiaVentasDB ctx = EFUtiles.ContextoLocal())
            {
                Ventas.Ventas servicio = new Ventas.Ventas();
                servicio.Proxy = BriletiaJALTATORControlador.ObtenerProxy(Program.BriletiaJALTATORSesionView);

                // The service returns the orders of the given client and date range, which are
                // then merged into the local table.
                var text = servicio.ObtenerOrdenes(usuario.Id.Value, usuario.Email, desde, hasta, clienteId);

                List<OrdenPago> ordenes = JsonConvert.DeserializeObject<List<OrdenPago>>(text);

                foreach (OrdenPago item in ordenes)
                {
                    // Each remote order is matched to a local row through OrdenPagoID_Externo.
                    var ordenPago = ctx.OrdenPago.Include("Recibo").Where(e => e.OrdenPagoID_Externo == item.OrdenPagoID).FirstOrDefault();
                    if (ordenPago == null)
                    {
                        // A remote order with no local row is added as a new one, with its remote
                        // ID copied into OrdenPagoID_Externo first so that the next sync finds it.
                        ordenPago = item;
                        ordenPago.OrdenPagoID_Externo = ordenPago.OrdenPagoID;
                        ctx.Entry(ordenPago).State = System.Data.Entity.EntityState.Added;
                    }
                    else
                    {
                        //Actualizo el estado de la op y si no cuenta con recibo se lo agrego
                        ordenPago.Estado = item.Estado;
                        // A known order takes the remote Estado, and gets the first remote receipt
                        // only when it has none locally; an existing local receipt is not changed.
                        if (ordenPago.Recibo.Count == 0 && item.Recibo.Count > 0)
                        {
                            ordenPago.Recibo.Add(item.Recibo.FirstOrDefault());
                        }
                        ctx.Entry(ordenPago).State = System.Data.Entity.EntityState.Modified;
                    }
                    
                }
                // One save stores all inserts and updates of the sync together.
                ctx.SaveChanges();
            }

            // The view is returned empty; the synced orders appear only once Consultar is run.
            OrdenPagoConsultaView MyView = new OrdenPagoConsultaView();
            return View(MyView);
        }
    }
}
