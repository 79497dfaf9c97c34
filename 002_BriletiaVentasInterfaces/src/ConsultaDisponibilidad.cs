/*
 * Pairs an article id with the text result of an availability query, and can optionally carry the
 * query's own id.
 */
namespace Briletia.Ventas.Interfaces
{
	using System;

	[Serializable()]
	public class ConsultaDisponibilidad
	{
		/// <summary>
		/// Leaves ConsultaDisponibilidadID at the int default of 0; use the three-argument overload
		/// when that id is known.
		/// </summary>
		public ConsultaDisponibilidad(int articuloID, string resultado)
		{
			this.ArticuloID = articuloID;
			this.Resultado = resultado;
		}
		public ConsultaDisponibilidad(int articuloID, string resultado, int consultaDisponibilidadID)
		{
			this.ArticuloID = articuloID;
			this.Resultado = resultado;
			this.ConsultaDisponibilidadID = consultaDisponibilidadID;
		}
		public ConsultaDisponibilidad()
		{
		}

		public int ArticuloID { get; set; }
		public string Resultado { get; set; }
		public int ConsultaDisponibilidadID { get; set; }
	}
}
