/*
 * Describes a customer row that optionally belongs to an Empresa. It stores pricing adjustments, a
 * credit limit, a tax id and delivery details, and holds collections of the Pedido, CarroCompra,
 * CtaCteCliente and OrdenPago rows that reference it. Most numeric columns are nullable, but
 * LimiteCredito is a plain decimal and reads as 0 on a new instance until it is set.
 */
namespace Briletia.Ventas.Cliente.JALTATOR.EF
{
    using System;
    using System.Collections.Generic;
    
    public class Cliente
    {
        /// <summary>
        /// Creates the four collections empty, so a new customer can take related rows without a
        /// null check.
        /// </summary>
        public Cliente()
        {
            this.Pedido = new HashSet<Pedido>();
            this.CarroCompra = new HashSet<CarroCompra>();
            this.CtaCteCliente = new HashSet<CtaCteCliente>();
            this.OrdenPago = new HashSet<OrdenPago>();
        }
    
        public int ClienteID { get; set; }
        public string Codigo { get; set; }
        public string RazonSocial { get; set; }
        public Nullable<decimal> Descuento { get; set; }
        public Nullable<decimal> Incremento { get; set; }
        public string ListaPrecio { get; set; }
        public Nullable<int> TipoClienteID { get; set; }
        public Nullable<int> EmpresaID { get; set; }
        public string CUIT { get; set; }
        /// <summary>
        /// A non-null FechaBaja records a withdrawal date; nothing in this class filters on it.
        /// </summary>
        public Nullable<System.DateTime> FechaBaja { get; set; }
        public Nullable<decimal> DescuentoMaximo { get; set; }
        public Nullable<decimal> DescuentoPagoAdicional { get; set; }
        public string ListaID { get; set; }
        public decimal LimiteCredito { get; set; }
        public string Provincia { get; set; }
        public string Localidad { get; set; }
        public string Direccion { get; set; }
        public string Transporte { get; set; }
    
        public virtual Empresa Empresa { get; set; }
        public virtual ICollection<Pedido> Pedido { get; set; }
    	public virtual ICollection<CarroCompra> CarroCompra { get; set; }
    	public virtual ICollection<CtaCteCliente> CtaCteCliente { get; set; }
    	public virtual ICollection<OrdenPago> OrdenPago { get; set; }
    }
}
