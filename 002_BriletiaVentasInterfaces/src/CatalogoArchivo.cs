/*
 * Describes a catalog entry for a company: its id, the company's id and name, a note, a
 * description, and two path strings, one for a file and one for an image.
 */
namespace Briletia.Ventas.Interfaces
{
	public class CatalogoArchivo
	{
		public int Id { get; set; }
		public int EmpresaId { get; set; }
		public string EmpresaNombre { get; set; }
		public string Nota { get; set; }
		public string Descripcion { get; set; }
		public string RutaArchivo { get; set; }
		public string RutaImagen { get; set; }

		public CatalogoArchivo()
		{
			
		}

		/// <summary>
		/// The parameter empresaID is stored in EmpresaId, and each other argument goes into the
		/// property of the same name.
		/// </summary>
		public CatalogoArchivo(int id, int empresaID, string empresaNombre, string nota, string descripcion, string rutaArchivo, string rutaImagen)
		{
			this.Id = id;
			this.EmpresaId = empresaID;
			this.EmpresaNombre = empresaNombre;
			this.Nota = nota;
			this.Descripcion = descripcion;
			this.RutaArchivo = rutaArchivo;
			this.RutaImagen = rutaImagen;
		}
	}
}
