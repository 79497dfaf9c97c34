/*
 * Holds a company with string Id, Nombre and Activa values and a double Descuento.
 */
namespace Briletia.Ventas.Interfaces
{
	public class Empresa
	{
		public string Id { get; set; }
		public string Nombre { get; set; }
		public string Activa { get; set; }
		public double Descuento { get; set; }
	}
}
