/*
 * Models a payment order and its parts. OrdenPago holds the header, the documents it pays as
 * OrdenPagoDetalle items and the payment values as ValorOrdenPago items. PedidoItem carries one
 * ordered article line. Both of the header's lists start empty, so a new order can be filled with
 * Add and needs no null check.
 */
namespace Briletia.Ventas.Interfaces
{
	using System;
	using System.Collections.Generic;

	[Serializable()]
	public class OrdenPago
	{
		/// <summary>
		/// Initialized here, not in a constructor, so both constructors start with an empty list.
		/// </summary>
		private List<OrdenPagoDetalle> comprobantes = new List<OrdenPagoDetalle>();
		private List<ValorOrdenPago> valores = new List<ValorOrdenPago>();

		public OrdenPago()
		{
		}

		/// <summary>
		/// Sets only the header fields; Comprobantes and Valores remain the empty lists created by
		/// the field initializers.
		/// </summary>
		public OrdenPago(int ordenPagoID, int clienteID, decimal importeAPagar, decimal descuento, string nota,
			int? ordenPagoID_Externo, string estado, DateTime? fechaEnvio, string usuarioEnvio)
		{
			this.OrdenPagoID = ordenPagoID;
			this.ClienteID = clienteID;
			this.ImporteAPagar = importeAPagar;
			this.Descuento = descuento;
			this.Nota = nota;
			this.OrdenPagoID_Externo = ordenPagoID_Externo;
			this.Estado = estado;
			this.FechaEnvio = fechaEnvio;
			this.UsuarioEnvio = usuarioEnvio;
		}

		public int OrdenPagoID { get; set; }
		public int ClienteID { get; set; }
		public decimal ImporteAPagar { get; set; }
		public decimal Descuento { get; set; }
		public string Nota { get; set; }
		public int? OrdenPagoID_Externo
		{
			get;
			set;
		}
		public string Estado
		{
			get;
			set;
		}
		public DateTime? FechaEnvio
		{
			get;
			set;
		}
		public string UsuarioEnvio
		{
			get;
			set;
		}

		/// <summary>
		/// The setter replaces the list reference itself, so assigning null makes later reads
		/// return null instead of an empty list.
		/// </summary>
		public List<OrdenPagoDetalle> Comprobantes
		{
			get { return this.comprobantes; }
			set { this.comprobantes = value; }
		}

		public List<ValorOrdenPago> Valores
		{
			get { return this.valores; }
			set { this.valores = value; }
		}
	}

	[Serializable()]
	public class OrdenPagoDetalle
	{
		public OrdenPagoDetalle()
		{

		}

		/// <summary>
		/// Fecha is a non-nullable DateTime here, so every detail built through this constructor
		/// carries a concrete date.
		/// </summary>
		public OrdenPagoDetalle(int ordenPagoDetalleID, decimal importe, string numero, string tipoComprobante, string codigoComprobante, DateTime fecha)
		{
			this.OrdenPagoDetalleID = ordenPagoDetalleID;
			this.Importe = importe;
			this.Numero = numero;
			this.TipoComprobante = tipoComprobante;
			this.CodigoComprobante = codigoComprobante;
			this.Fecha = fecha;
		}

		public int OrdenPagoDetalleID { get; set; }
		public decimal Importe { get; set; }
		public string Numero { get; set; }
		public string TipoComprobante { get; set; }
		public string CodigoComprobante { get; set; }
		public DateTime Fecha { get; set; }
	}

	[Serializable()]
	public class PedidoItem
	{
		public PedidoItem()
		{
		}

		/// <summary>
		/// ConsultaDisponibilidadID is not a parameter and stays null unless it is set afterwards;
		/// PrecioUnitario may be passed as null.
		/// </summary>
		public PedidoItem(string articulo, int empresaID, int cantidadPedida, int cantidadEntregada, string nota, decimal? precioUnitario)
		{
			this.Articulo = articulo;
			this.EmpresaID = empresaID;
			this.CantidadPedida = cantidadPedida;
			this.CantidadEntregada = cantidadEntregada;
			this.Nota = nota;
			this.PrecioUnitario = precioUnitario;
		}

		public string Articulo { get; set; }
		public int EmpresaID { get; set; }
		public int CantidadPedida { get; set; }
		public int CantidadEntregada { get; set; }
		public decimal? PrecioUnitario { get; set; }
		public string Nota { get; set; }
		public int? ConsultaDisponibilidadID { get; set; }
	}
}
