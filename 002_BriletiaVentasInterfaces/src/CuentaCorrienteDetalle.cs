/*
 * Holds one item line of an account document: a unit price, Iva, an integer quantity, and a note,
 * description and code.
 */
namespace Briletia.Ventas.Interfaces
{
	public class CuentaCorrienteDetalle
	{
		public int Id { get; set; }
		public decimal PrecioUnitario { get; set; }
		public decimal Iva { get; set; }
		public int Cantidad { get; set; }
		public string Nota { get; set; }
		public string Descripcion { get; set; }
		public string Codigo { get; set; }

		public CuentaCorrienteDetalle()
		{
			
		}

		/// <summary>
		/// The parameter precio is stored in PrecioUnitario; each other argument goes into the
		/// property of the same name.
		/// </summary>
		public CuentaCorrienteDetalle(int id, decimal precio, decimal iva, int cantidad, string nota, string descripcion, string codigo)
		{
			this.Id = id;
			this.PrecioUnitario = precio;
			this.Iva = iva;
			this.Cantidad = cantidad;
			this.Nota = nota;
			this.Descripcion = descripcion;
			this.Codigo = codigo;
		}
	}
}
