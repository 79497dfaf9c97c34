/*
 * Holds a car model with its code, description, brand code and an optional range of years.
 */
namespace Briletia.Ventas.Interfaces
{
	using System;

	[Serializable()]
	public class AutoModelo
	{
		public AutoModelo()
		{
		}

		/// <summary>
		/// The parameter marcaCodigo is stored in AutoMarcaCodigo. Null years are kept as null, so
		/// readers of AnioDesde and AnioHasta must handle the missing case.
		/// </summary>
		public AutoModelo(string codigo, string descripcion, string marcaCodigo, System.Nullable<int> anioDesde, System.Nullable<int> anioHasta)
		{
			this.Codigo = codigo;
			this.Descripcion = descripcion;
			this.AutoMarcaCodigo = marcaCodigo;
			this.AnioDesde = anioDesde;
			this.AnioHasta = anioHasta;
		}

		public string Codigo { get; set; }
		public string Descripcion { get; set; }
		public string AutoMarcaCodigo { get; set; }
		public System.Nullable<int> AnioDesde { get; set; }
		public System.Nullable<int> AnioHasta { get; set; }
	}
}
