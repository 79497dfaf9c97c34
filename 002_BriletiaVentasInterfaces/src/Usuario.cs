/*
 * Holds a user's email, name parts, id, optional removal date, Vendedor flag, token and proxy
 * settings.
 */
namespace Briletia.Ventas.Interfaces
{
	using System;

	[Serializable()]
	public class Usuario
	{
		public Usuario()
		{
		}

		/// <summary>
		/// Vendedor, Token and the proxy properties are not parameters and keep their defaults:
		/// false for Vendedor and null for the others.
		/// </summary>
		public Usuario(string email, string nombre, string apellido, int id, DateTime? fechabaja)
		{
			this.Email = email;
			this.Nombre = nombre;
			this.Apellido = apellido;
			this.Id = id;
			this.FechaBaja = fechabaja;
		}

		public string Email
		{
			get;
			set;
		}

		public string Nombre
		{
			get;
			set;
		}

		public string Apellido
		{
			get;
			set;
		}

		public bool Vendedor
		{
			get;
			set;
		}

		public int? Id
		{
			get;
			set;
		}

		public DateTime? FechaBaja
		{
			get;
			set;
		}

		/// <summary>
		/// Computed on each read as Apellido, a comma, a space, then Nombre. With Apellido "X" and
		/// Nombre "Y" it yields "X, Y"; a null part becomes empty, which gives ", Y".
		/// </summary>
		public string NombreCompleto
		{
			get
			{
				return this.Apellido + ", " + this.Nombre;
			}
		}

		public string Token
		{
			get;
			set;
		}

		public string ProxyAdress { get; set; }
		public string ProxyPort { get; set; }
		public string ProxyUserName { get; set; }
		public string ProxyPassword { get; set; }

	}
}
