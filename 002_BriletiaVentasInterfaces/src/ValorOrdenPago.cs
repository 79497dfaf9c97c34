/*
 * Holds one payment value of an order, with an amount, number, optional date, type, note, bank, a
 * ChequePropio string, and the OrdenPagoID of the order it belongs to.
 */
namespace Briletia.Ventas.Interfaces
{
	using System;

	[Serializable()]
	public class ValorOrdenPago
	{
		public ValorOrdenPago()
		{

		}

		public int ValorOrdenPagoID { get; set; }
		public decimal Importe { get; set; }
		public string Numero { get; set; }
		public DateTime? Fecha { get; set; }
		public string Tipo { get; set; }
		public string Nota { get; set; }
		public string Banco { get; set; }
		public int OrdenPagoID { get; set; }
		public string ChequePropio { get; set; }
	}
}
