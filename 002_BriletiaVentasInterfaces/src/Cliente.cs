/*
 * Holds a customer record with names, a tax id, the name of a price list, and the decimal
 * Descuento and Incremento values. It also carries ids for the customer type and the company.
 */
namespace Briletia.Ventas.Interfaces
{
	using System;

	[Serializable()]
	public class Cliente
	{
		public Cliente()
		{
		}

		/// <summary>
		/// Copies each argument to the property of the same name, with cuit going into CUIT.
		/// clienteID is assigned last, which has no effect on the result.
		/// </summary>
		public Cliente(int clienteID, string nombre, string razonSocial, decimal descuento, decimal incremento,
			string listaPrecio,
			int tipoClienteID, int empresaID, string cuit, string codigo)
		{
			this.Nombre = nombre;
			this.RazonSocial = razonSocial;
			this.Descuento = descuento;
			this.Incremento = incremento;
			this.ListaPrecio = listaPrecio;
			this.TipoClienteID = tipoClienteID;
			this.EmpresaID = empresaID;
			this.CUIT = cuit;
			this.Codigo = codigo;

			ClienteID = clienteID;
		}

		public int ClienteID { get; set; }
		public string Nombre { get; set; }
		public string Codigo { get; set; }
		public string RazonSocial { get; set; }
		public decimal Descuento { get; set; }
		public decimal Incremento { get; set; }
		public string ListaPrecio { get; set; }
		public int TipoClienteID { get; set; }
		public int EmpresaID { get; set; }
		public string CUIT { get; set; }
	}
}
