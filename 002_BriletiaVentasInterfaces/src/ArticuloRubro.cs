/*
 * Links an article number to a rubro code by their string values, and holds the company as text
 * rather than a numeric id.
 */
namespace Briletia.Ventas.Interfaces
{
	using System;

	[Serializable()]
	public class ArticuloRubro
	{
		public ArticuloRubro(string articuloNumero, string rubroCodigo, string empresa)
		{
			this.ArticuloNumero = articuloNumero;
			this.RubroCodigo = rubroCodigo;
			this.Empresa = empresa;
		}

		public ArticuloRubro()
		{
		}

		public string ArticuloNumero { get; set; }
		public string Empresa { get; set; }
		public string RubroCodigo { get; set; }
	}
}
