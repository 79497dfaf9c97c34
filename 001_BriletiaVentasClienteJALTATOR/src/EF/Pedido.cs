/*
 * Represents a Pedido header tied to an optional Cliente, Empresa, Moneda, TipoPedido and Estado.
 * It carries dates, a note, a NumeroERP, an external id and an origin code. Its PedidoItem
 * collection, started empty by the constructor, holds the lines that reference it by PedidoID.
 */
namespace Briletia.Ventas.Cliente.JALTATOR.EF
{
    using System;
    using System.Collections.Generic;
    
    public class Pedido
    {
        public Pedido()
        {
            this.PedidoItem = new HashSet<PedidoItem>();
        }
    
        public int PedidoID { get; set; }
        public string TipoPedidoID { get; set; }
        public Nullable<System.DateTime> Fecha { get; set; }
        public string Nota { get; set; }
        /// <summary>
        /// Estado holds the string key, while Estado1 is the related Estado row; when one is
        /// changed the other should match it.
        /// </summary>
        public string Estado { get; set; }
        public Nullable<int> ClienteID { get; set; }
        public Nullable<System.DateTime> FechaEnviado { get; set; }
        public Nullable<int> UsuarioID { get; set; }
        public Nullable<int> MonedaID { get; set; }
        public string NumeroERP { get; set; }
        public Nullable<int> PedidoID_Externo { get; set; }
        public Nullable<int> EmpresaID { get; set; }
        public Nullable<int> VendedorID { get; set; }
        public string CodigoOrigen { get; set; }
        /// <summary>
        /// PedidoGUID is a second identifier beside the integer PedidoID, and unlike most columns
        /// here it is not nullable.
        /// </summary>
        public System.Guid PedidoGUID { get; set; }
    
        public virtual Cliente Cliente { get; set; }
        public virtual Empresa Empresa { get; set; }
        public virtual Estado Estado1 { get; set; }
        public virtual Moneda Moneda { get; set; }
        public virtual TipoPedido TipoPedido { get; set; }
        public virtual ICollection<PedidoItem> PedidoItem { get; set; }
    }
}
