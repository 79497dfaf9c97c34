/*
 * Holds a rubro as a pair of strings, a code and a description; the parameterless constructor
 * leaves both null.
 */
namespace Briletia.Ventas.Interfaces
{
	using System;

	[Serializable()]
	public class Rubro
	{
		public Rubro()
		{
		}

		public Rubro(string codigo, string descripcion)
		{
			this.Codigo = codigo;
			this.Descripcion = descripcion;
		}

		public string Codigo { get; set; }
		public string Descripcion { get; set; }
	}
}
