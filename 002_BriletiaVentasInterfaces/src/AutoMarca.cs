/*
 * Holds a car brand as a code and description pair; the parameterless constructor leaves both
 * null.
 */
namespace Briletia.Ventas.Interfaces
{
	using System;

	[Serializable()]
	public class AutoMarca
	{
		public AutoMarca()
		{
		}

		public AutoMarca(string codigo, string descripcion)
		{
			this.Codigo = codigo;
			this.Descripcion = descripcion;
		}

		public string Codigo { get; set; }
		public string Descripcion { get; set; }
	}
}
