/*
 * Links an article number to a car model code by their string values, and holds the company as a
 * string rather than a numeric id.
 */
namespace Briletia.Ventas.Interfaces
{
	using System;

	[Serializable()]
	public class ArticuloModeloAuto
	{
		public ArticuloModeloAuto(string articuloNumero, string autoModeloCodigo, string empresa)
		{
			this.ArticuloNumero = articuloNumero;
			this.AutoModeloCodigo = autoModeloCodigo;
			this.Empresa = empresa;
		}

		public ArticuloModeloAuto()
		{
		}

		public string ArticuloNumero { get; set; }
		public string Empresa { get; set; }
		public string AutoModeloCodigo { get; set; }
	}
}
