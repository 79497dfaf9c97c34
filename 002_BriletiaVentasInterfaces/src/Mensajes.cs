/*
 * Holds one message between an origin and a destination, each identified by a numeric id and a
 * mail address, with its date and text.
 */
namespace Briletia.Ventas.Interfaces
{
	using System;

	[Serializable()]
	public class Mensajes
	{
		public Mensajes()
		{

		}

		/// <summary>
		/// Arguments come in the order mensajeID, origenID, destinoID, fecha, mensaje, mailOrigen,
		/// mailDestino. Callers must keep that order, because the three trailing strings share a
		/// type and would swap with no error.
		/// </summary>
		public Mensajes(int mensajeID, int origenID, int destinoID, DateTime fecha, string mensaje, string mailOrigen, string mailDestino)
		{
			this.MensajeID = mensajeID;
			this.Fecha = fecha;
			this.Mensaje = mensaje;
			this.OrigenID = origenID;
			this.DestinoID = destinoID;
			this.MailDestino = mailDestino;
			this.MailOrigen = mailOrigen;
		}

		public int MensajeID { get; set; }
		public int OrigenID { get; set; }
		public int DestinoID { get; set; }
		public string MailOrigen { get; set; }
		public string MailDestino { get; set; } 
		public DateTime Fecha { get; set; }
		public string Mensaje { get; set; }

	}


}
