/*
 * Holds a sales target for one user over a date span, with a Tipo, a decimal Valor, an Acumulado
 * value and an optional update date.
 */
namespace Briletia.Ventas.Interfaces
{
	using System;

	public class ObjetivoVenta
	{
		public int ObjetivoVentaID { get; set; }
		public int UsuarioID { get; set; }
		public DateTime FechaDesde { get; set; }
		public DateTime FechaHasta { get; set; }
		public string Tipo { get; set; }
		public decimal Valor { get; set; }
		public decimal Acumulado { get; set; }
		public DateTime? FechaActualizacion { get; set; }
		public string Nota { get; set; }
	}
}
