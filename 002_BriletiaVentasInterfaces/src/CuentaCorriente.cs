/*
 * Represents one entry of a customer account: a document with its type, number, code, dates and
 * amounts. The entry is tied to a customer, an account row and an optional company.
 */
namespace Briletia.Ventas.Interfaces
{
	using System;

	public class CuentaCorriente
	{
		public DateTime? Fecha { get; set; }
		public string TipoComprobante { get; set; }
		public string Numero { get; set; }
		public decimal? Total { get; set; }
		public decimal? Saldo { get; set; }
		public decimal? Descuento { get; set; }
		public DateTime? Vencimiento { get; set; }
		public string Nota { get; set; }
		public string CodigoComprobante { get; set; }
		public int ClienteID { get; set; }
		public int CtaCteClienteID { get; set; }
		public int? EmpresaID { get; set; }

		public CuentaCorriente()
		{
		}

		/// <summary>
		/// The parameter order differs from the property order: ctacteClienteID comes first, vto is
		/// stored in Vencimiento, and codigo goes into CodigoComprobante. Nullable amounts and
		/// dates stay null when null is passed.
		/// </summary>
		public CuentaCorriente(int ctacteClienteID, int clienteID, int? empresaID, DateTime? fecha, string tipoComprobante, 
			string numero, decimal? total, decimal? saldo, decimal? descuento, 
			DateTime? vto, string nota, string codigo)
		{
			this.Fecha = fecha;
			this.TipoComprobante = tipoComprobante;
			this.Numero = numero;
			this.Total = total;
			this.Saldo = saldo;
			this.Descuento = descuento;
			this.Vencimiento = vto;
			this.Nota = nota;
			this.CodigoComprobante = codigo;
			this.ClienteID = clienteID;
			this.CtaCteClienteID = ctacteClienteID;
			this.EmpresaID = empresaID;
		}
	}
}
