// Stand-in for the settlement operations of the remote services (older operations, which send usuarioID + email): a
// salesperson reports the bank deposits of the cash collected (InformarDepositoPorEmpresa), sees what is still unsettled
// (ObtenerRecibosSinRendir: the receipts it issued, ObtenerValoresSinRendir: their values, ObtenerDepositosInformadosSinRendir-
// PorEmpresa: its reported deposits), settles receipts and deposits of one company (GenerarRendicion2), gets the settlement as a
// PDF (ObtenerRendicionEnPDF), lists its settlements (ConsultarRendicionesResumida) and changes their dispatch number
// (ActualizarDespachoValoresRendicion). Payment orders and receipts: OrdenesPago.cs.
//
// Table (seed: Datos/OrdenesPago.xml, settlement 1 of vendedor@example.com with the receipt of order 1):
//   Rendicion   RendicionID (the number the client shows), UsuarioID (the salesperson), EmpresaID, Fecha, Efectivo (cash handed
//               in: the cash of its receipts less its deposits and the withholding, never below zero), RetencionACuenta,
//               Despacho (the dispatch number of the values sent, first the mail shipment number given when settling).
//   Its receipts (Recibo.RendicionID) and reported deposits (ValorOrdenPago.RendicionID) are marked with it; the totals are
//   worked out from them.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Briletia.Ventas.Cliente.JALTATOR.Utiles;

namespace ServidorVentas
{
    public partial class Servidor
    {
        private void RegistrarRendiciones()
        {
            Registrar("Ventas", "InformarDepositoPorEmpresa", p => InformarDeposito(UsuarioOrdenes(p), p.Decimal("importe"), p.Fecha("fecha"), p.Texto("numero"),
                p.Texto("banco"), p.Texto("nota"), p.Entero("empresaID")));
            Registrar("Ventas", "ObtenerDepositosInformadosSinRendirPorEmpresa", p => Json(DepositosSinRendir(UsuarioOrdenes(p), p.Entero("empresaID")).Select(ValorJson)));
            Registrar("Ventas", "ObtenerRecibosSinRendir", p => Json(RecibosSinRendir(UsuarioOrdenes(p)).Select(ReciboJson)));
            Registrar("Ventas", "ObtenerValoresSinRendir", p => Json(RecibosSinRendir(UsuarioOrdenes(p)).SelectMany(r => Hijas("ValorOrdenPago", r.Field<int>("OrdenPagoID"))).Distinct().Select(ValorJson)));
            Registrar("Ventas", "GenerarRendicion2", p => GenerarRendicion(UsuarioOrdenes(p), p.Enteros("recibosID"), p.Decimal("retencionACuenta"), p.Texto("numeroEnvio"), p.Enteros("depositosID")));
            Registrar("Ventas", "ObtenerRendicionEnPDF", p => Compression.Compress(RendicionEnPdf(RendicionDelUsuario(UsuarioOrdenes(p), p.Entero("rendicionID")))));
            Registrar("Ventas", "ConsultarRendicionesResumida", p => Json(RendicionesResumidas(UsuarioOrdenes(p), p.Fecha("fechaDesde").Value, p.Fecha("fechaHasta").Value)));
            Registrar("Ventas", "ActualizarDespachoValoresRendicion", p => ActualizarDespacho(UsuarioOrdenes(p), p.Entero("rendicionID"), p.Texto("numeroDespacho")));
        }

        /// <summary>A deposit of the user's cash into a bank account of one of its companies, to be settled later.</summary>
        public object InformarDeposito(DataRow usuario, decimal importe, DateTime? fecha, string numero, string banco, string nota, int empresaID)
        {
            if (!EmpresasDelUsuario(usuario.Field<int>("UsuarioID")).Any(e => e.Field<int>("EmpresaID") == empresaID))
                throw new FallaSoap("Empresa ajena al usuario: " + empresaID, null, "La empresa no está entre las suyas.");
            if (importe <= 0)
                throw new FallaSoap("Depósito sin importe", null, "El importe del depósito debe ser mayor a cero.");
            if (string.IsNullOrEmpty(numero))
                throw new FallaSoap("Depósito sin número", null, "Debe indicar el número del depósito.");
            Tabla("ValorOrdenPago").Rows.Add(NuevoId("ValorOrdenPago"), null, importe, numero, fecha ?? DateTime.Today, "DE", nota, banco, null, null,
                usuario["UsuarioID"], empresaID, null);
            Base.AcceptChanges();
            return Vacio;
        }

        /// <summary>The deposits the user reported for the company and no settlement took yet.</summary>
        public List<DataRow> DepositosSinRendir(DataRow usuario, int empresaID)
        {
            return Tabla("ValorOrdenPago").AsEnumerable().Where(v => v["OrdenPagoID"] == DBNull.Value && v.Field<int?>("UsuarioID") == usuario.Field<int>("UsuarioID")
                && v.Field<int?>("EmpresaID") == empresaID && v["RendicionID"] == DBNull.Value).OrderBy(v => v.Field<DateTime?>("Fecha")).ThenBy(v => v.Field<int>("ValorOrdenPagoID")).ToList();
        }

        /// <summary>The receipts the user issued that no settlement took yet.</summary>
        public List<DataRow> RecibosSinRendir(DataRow usuario)
        {
            return Tabla("Recibo").AsEnumerable().Where(r => r.Field<int>("UsuarioID_Emision") == usuario.Field<int>("UsuarioID") && r["RendicionID"] == DBNull.Value)
                .OrderBy(r => r.Field<DateTime>("FechaEmision")).ToList();
        }

        /// <summary>A receipt as the client reads it (EF.Recibo) with its order and the order's client (the client filters by company).</summary>
        private Dictionary<string, object> ReciboJson(DataRow recibo)
        {
            DataRow orden = Tabla("OrdenPago").Rows.Find(recibo["OrdenPagoID"]);
            Dictionary<string, object> objeto = Objeto(recibo);
            Dictionary<string, object> op = Objeto(orden, "UsuarioID", "Motivo");
            op["Cliente"] = Objeto(Tabla("Cliente").Rows.Find(orden["ClienteID"]), "VendedorID");
            objeto["OrdenPago"] = op;
            return objeto;
        }

        private int EmpresaDeRecibo(DataRow recibo)
        {
            return Tabla("Cliente").Rows.Find(Tabla("OrdenPago").Rows.Find(recibo["OrdenPagoID"])["ClienteID"]).Field<int>("EmpresaID");
        }

        /// <summary>
        /// Settles receipts the user issued (at least one) and deposits it reported, all unsettled and of one company, with the
        /// withholding kept on account. The cash handed in is worked out from them: the cash of the receipts less the deposits
        /// and the withholding, never below zero. The shipment number is the first dispatch number. Answers the settlement's number.
        /// </summary>
        public int GenerarRendicion(DataRow usuario, int[] recibosID, decimal retencionACuenta, string numeroEnvio, int[] depositosID)
        {
            recibosID = recibosID ?? new int[0];
            depositosID = depositosID ?? new int[0];
            if (recibosID.Length == 0)
                throw new FallaSoap("Rendición sin recibos", null, "No hay recibos seleccionados para rendir.");
            List<DataRow> pendientes = RecibosSinRendir(usuario);
            List<DataRow> recibos = recibosID.Distinct().Select(id => pendientes.FirstOrDefault(r => r.Field<int>("ReciboID") == id)).ToList();
            if (recibos.Contains(null))
                throw new FallaSoap("Recibo ajeno o ya rendido", null, "Alguno de los recibos no es suyo o ya se rindió.");
            int empresaID = EmpresaDeRecibo(recibos[0]);
            if (recibos.Any(r => EmpresaDeRecibo(r) != empresaID))
                throw new FallaSoap("Recibos de varias empresas", null, "Los recibos de una rendición deben ser de una misma empresa.");
            List<DataRow> disponibles = DepositosSinRendir(usuario, empresaID);
            List<DataRow> depositos = depositosID.Distinct().Select(id => disponibles.FirstOrDefault(v => v.Field<int>("ValorOrdenPagoID") == id)).ToList();
            if (depositos.Contains(null))
                throw new FallaSoap("Depósito ajeno o ya rendido", null, "Alguno de los depósitos no es suyo, es de otra empresa o ya se rindió.");

            decimal efectivo = recibos.SelectMany(r => Hijas("ValorOrdenPago", r.Field<int>("OrdenPagoID"))).Distinct().Where(v => v.Field<string>("Tipo") == "EF").Sum(v => v.Field<decimal>("Importe"))
                - depositos.Sum(v => v.Field<decimal>("Importe")) - retencionACuenta;
            int rendicionID = NuevoId("Rendicion");
            Tabla("Rendicion").Rows.Add(rendicionID, usuario["UsuarioID"], empresaID, DateTime.Now, Math.Max(0, efectivo), retencionACuenta, (numeroEnvio ?? "").Trim());
            foreach (DataRow r in recibos.Concat(depositos))
                r["RendicionID"] = rendicionID;
            Base.AcceptChanges();
            return rendicionID;
        }

        public DataRow RendicionDelUsuario(DataRow usuario, int rendicionID)
        {
            DataRow rendicion = Tabla("Rendicion").Rows.Find(rendicionID);
            if (rendicion == null || rendicion.Field<int>("UsuarioID") != usuario.Field<int>("UsuarioID"))
                throw new FallaSoap("Rendición inexistente o ajena: " + rendicionID, null, "No se encontró la rendición " + rendicionID + ".");
            return rendicion;
        }

        private List<DataRow> RecibosDe(DataRow rendicion)
        {
            return Tabla("Recibo").AsEnumerable().Where(r => r.Field<int?>("RendicionID") == rendicion.Field<int>("RendicionID")).OrderBy(r => r.Field<DateTime>("FechaEmision")).ToList();
        }

        private List<DataRow> DepositosDe(DataRow rendicion)
        {
            return Tabla("ValorOrdenPago").AsEnumerable().Where(v => v["OrdenPagoID"] == DBNull.Value && v.Field<int?>("RendicionID") == rendicion.Field<int>("RendicionID")).ToList();
        }

        /// <summary>The values other than cash of the settlement's receipts (cheques, transfers, withholdings...), sent with the dispatch.</summary>
        private List<DataRow> ValoresDe(DataRow rendicion)
        {
            return RecibosDe(rendicion).SelectMany(r => Hijas("ValorOrdenPago", r.Field<int>("OrdenPagoID"))).Distinct().Where(v => v.Field<string>("Tipo") != "EF").ToList();
        }

        /// <summary>
        /// The user's settlements made between the days of desde and hasta, newest first, one summary row each: Numero (=
        /// RendicionID), Fecha, Recibos (how many), Total (all it settled: deposits, values other than cash, cash and withholding),
        /// Efectivo (cash handed in), Despacho.
        /// </summary>
        public DataTable RendicionesResumidas(DataRow usuario, DateTime desde, DateTime hasta)
        {
            DataTable resumen = new DataTable("Rendiciones");
            resumen.Columns.Add("Numero", typeof(int));
            resumen.Columns.Add("Fecha", typeof(DateTime));
            resumen.Columns.Add("Recibos", typeof(int));
            resumen.Columns.Add("Total", typeof(decimal));
            resumen.Columns.Add("Efectivo", typeof(decimal));
            resumen.Columns.Add("Despacho", typeof(string));
            foreach (DataRow r in Tabla("Rendicion").AsEnumerable().Where(r => r.Field<int>("UsuarioID") == usuario.Field<int>("UsuarioID")
                && r.Field<DateTime>("Fecha").Date >= desde.Date && r.Field<DateTime>("Fecha").Date <= hasta.Date).OrderByDescending(r => r.Field<int>("RendicionID")))
                resumen.Rows.Add(r["RendicionID"], r["Fecha"], RecibosDe(r).Count, TotalRendido(r), r["Efectivo"], r.Field<string>("Despacho") ?? "");
            return resumen;
        }

        /// <summary>All a settlement handed in: its deposits, the values other than cash of its receipts, the cash and the withholding.</summary>
        private decimal TotalRendido(DataRow rendicion)
        {
            return DepositosDe(rendicion).Sum(v => v.Field<decimal>("Importe")) + ValoresDe(rendicion).Sum(v => v.Field<decimal>("Importe"))
                + rendicion.Field<decimal>("Efectivo") + rendicion.Field<decimal>("RetencionACuenta");
        }

        public object ActualizarDespacho(DataRow usuario, int rendicionID, string numeroDespacho)
        {
            RendicionDelUsuario(usuario, rendicionID)["Despacho"] = numeroDespacho;
            Base.AcceptChanges();
            return Vacio;
        }

        /// <summary>The settlement as a PDF, from what it took: receipts, values other than cash, deposits, cash and withholding.</summary>
        public byte[] RendicionEnPdf(DataRow rendicion)
        {
            DataRow usuario = Tabla("Usuario").Rows.Find(rendicion["UsuarioID"]);
            List<DataRow> recibos = RecibosDe(rendicion);
            List<DataRow> valores = ValoresDe(rendicion);
            List<DataRow> depositos = DepositosDe(rendicion);
            return Pdf(doc =>
            {
                doc.Add(Parrafo(Tabla("Empresa").Rows.Find(rendicion["EmpresaID"]).Field<string>("Nombre"), Titulo));
                doc.Add(Parrafo("Rendición N° " + rendicion.Field<int>("RendicionID").ToString("0000000000"), Titulo));
                doc.Add(Parrafo("Fecha: " + rendicion.Field<DateTime>("Fecha").ToString("dd/MM/yyyy", Formato) + "    Vendedor: " + usuario.Field<string>("Nombre") + " " + usuario.Field<string>("Apellido")
                    + " (" + usuario.Field<string>("Email") + ")    Despacho: " + rendicion.Field<string>("Despacho"), Normal));
                doc.Add(Parrafo("Recibos", Negrita));
                doc.Add(TablaPdf(new[] { "Recibo", "Fecha", "Cliente", "Orden de pago", "Importe" }, recibos.Select(r =>
                {
                    DataRow cliente = Tabla("Cliente").Rows.Find(Tabla("OrdenPago").Rows.Find(r["OrdenPagoID"])["ClienteID"]);
                    return new object[] { NumeroRecibo(r), r.Field<DateTime>("FechaEmision"), cliente.Field<string>("Codigo") + " - " + cliente.Field<string>("RazonSocial"), r.Field<int>("OrdenPagoID"), r.Field<decimal>("Importe") };
                })));
                doc.Add(Parrafo("Valores", Negrita));
                doc.Add(TablaPdf(new[] { "Valor", "Banco", "Número", "Fecha", "Nota", "Importe" },
                    valores.Select(v => new object[] { NombreValor(v.Field<string>("Tipo")), v.Field<string>("Banco"), v.Field<string>("Numero"), v["Fecha"] == DBNull.Value ? null : (object)v.Field<DateTime>("Fecha"), v.Field<string>("Nota"), v.Field<decimal>("Importe") })));
                doc.Add(Parrafo("Depósitos informados", Negrita));
                doc.Add(TablaPdf(new[] { "Banco", "Número", "Fecha", "Nota", "Importe" },
                    depositos.Select(v => new object[] { v.Field<string>("Banco"), v.Field<string>("Numero"), v.Field<DateTime>("Fecha"), v.Field<string>("Nota"), v.Field<decimal>("Importe") })));
                doc.Add(Parrafo("Total recibos: " + recibos.Sum(r => r.Field<decimal>("Importe")).ToString("N2", Formato) + "    Valores: " + valores.Sum(v => v.Field<decimal>("Importe")).ToString("N2", Formato)
                    + "    Depósitos: " + depositos.Sum(v => v.Field<decimal>("Importe")).ToString("N2", Formato), Negrita));
                doc.Add(Parrafo("Efectivo a rendir: " + rendicion.Field<decimal>("Efectivo").ToString("N2", Formato) + "    Retención a cuenta: " + rendicion.Field<decimal>("RetencionACuenta").ToString("N2", Formato)
                    + "    Total rendido: " + TotalRendido(rendicion).ToString("N2", Formato), Negrita));
            });
        }
    }
}
