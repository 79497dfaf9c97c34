/*
 * Carries one article record as a plain serializable data holder. It has a parameterless
 * constructor for serializers or object initializers, and a full constructor that copies its
 * arguments into the matching properties.
 */
namespace Briletia.Ventas.Interfaces
{
	using System;

	/// <summary>
	/// Serializable lets the runtime serializers copy the backing field of each auto-property.
	/// </summary>
	[Serializable()]
	public class Articulo
	{
		/// <summary>
		/// Each stored argument goes into the property of the same name. Nullable arguments such as
		/// fechaBaja or precioMinorista keep null as given, so code that reads prices must handle
		/// null.
		/// </summary>
		public Articulo(int articuloID, string codigo, string descripcion, int empresaID, System.Nullable<System.DateTime> fechaBaja, string imagen, string mensajeBaja, System.Nullable<int> marcaID, System.Nullable<int> monedaID, string nota, string numero, System.Nullable<decimal> precioMayorista, System.Nullable<decimal> precioMinorista, System.Nullable<int> unidadXBulto, string marcaArticulo, bool novedad, DateTime? ofertaHasta)
		{
			this.ArticuloID = articuloID;
			this.Codigo = codigo;
			this.Descripcion = descripcion;
			this.EmpresaID = empresaID;
			this.FechaBaja = fechaBaja;
			this.Imagen = imagen;
			this.MarcaID = marcaID;
			this.MensajeBaja = mensajeBaja;
			this.MonedaID = monedaID;
			this.Nota = nota;
			this.Numero = numero;
			this.PrecioMayorista = precioMayorista;
			this.PrecioMinorista = precioMinorista;
			this.UnidadXBulto = unidadXBulto;
		}

		public Articulo()
		{
		}

		public int ArticuloID { get; set; }
		public int EmpresaID { get; set; }
		public string Numero { get; set; }
		public System.Nullable<int> MarcaID { get; set; }
		public string Descripcion { get; set; }
		public string Codigo { get; set; }
		public System.Nullable<decimal> PrecioMinorista { get; set; }
		public System.Nullable<decimal> PrecioMayorista { get; set; }
		public System.Nullable<int> UnidadXBulto { get; set; }
		public string Nota { get; set; }
		public System.Nullable<int> MonedaID { get; set; }

		public string MensajeBaja { get; set; }

		public System.Nullable<System.DateTime> FechaBaja { get; set; }

		public string Imagen
		{
			get;
			set;
		}
	}
}
