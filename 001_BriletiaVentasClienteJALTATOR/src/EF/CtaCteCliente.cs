/*
 * Records one account movement for a Cliente within an Empresa, with document type, number and
 * code, total, balance, discount and due date. Both parent keys are nullable, as are Total and
 * Saldo, so arithmetic needs null handling.
 */
namespace Briletia.Ventas.Cliente.JALTATOR.EF
{
    using System;
    
    public class CtaCteCliente
    {
        public int CtaCteClienteID { get; set; }
        public Nullable<System.DateTime> Fecha { get; set; }
        public Nullable<int> ClienteID { get; set; }
        public Nullable<int> EmpresaID { get; set; }
        public string TipoComprobante { get; set; }
        public string Numero { get; set; }
        public Nullable<decimal> Total { get; set; }
        public Nullable<decimal> Saldo { get; set; }
        public Nullable<decimal> Descuento { get; set; }
        public Nullable<System.DateTime> Vencimiento { get; set; }
        public string Nota { get; set; }
        public string CodigoComprobante { get; set; }
    
        public virtual Cliente Cliente { get; set; }
        public virtual Empresa Empresa { get; set; }
    }
}
