/*
 * Holds the header values of a Pedido together with its list of PedidoItem entries and has no
 * logic of its own. It is marked Serializable, and every value is set either through the full
 * constructor or later through the public setters.
 */
namespace Briletia.Ventas.Interfaces
{
    [System.Serializable]
    public class Pedido
    {
        /// <summary>
        /// Starts as an empty list, so Items is non-null after either constructor until a caller
        /// assigns null through the setter.
        /// </summary>
        private System.Collections.Generic.List<PedidoItem> items = new System.Collections.Generic.List<PedidoItem>();
        public Pedido()
        {
        }

        /// <summary>
        /// Sets every property except Items, which keeps its empty initial list.
        /// </summary>
        public Pedido(string cliente, int empresaID, string estado, string tipoPedidoID, string nroERP, string nota, System.DateTime fecha, System.Nullable<System.DateTime> fechaEnvio, int pedidoID_Externo, int monedaID, int usuarioID)
        {
            this.Cliente = cliente;
            EmpresaID = empresaID;
            MonedaID = monedaID;
            Estado = estado;
            TipoPedidoID = tipoPedidoID;
            NumeroERP = nroERP;
            Nota = nota;
            Fecha = fecha;
            FechaEnvio = fechaEnvio;
            PedidoID_Externo = pedidoID_Externo;
            UsuarioID = usuarioID;
        }

        public int UsuarioID { get; set; }

        public int MonedaID { get; set; }

        public int PedidoID_Externo { get; set; }

        public string Cliente { get; set; }

        public int EmpresaID { get; set; }

        public System.DateTime Fecha { get; set; }

        public string Estado { get; set; }

        public string TipoPedidoID { get; set; }

        /// <summary>
        /// Nullable, so this date may be absent, while Fecha always holds a value
        /// (DateTime.MinValue after the parameterless constructor).
        /// </summary>
        public System.Nullable<System.DateTime> FechaEnvio { get; set; }

        public string NumeroERP { get; set; }

        public string Nota { get; set; }

        public System.Collections.Generic.List<PedidoItem> Items
        {
            get
            {
                return items;
            }
            set
            {
                // Stores the given list reference without copying it, so the caller and this order
                // share the same list afterward.
                items = value;
            }
        }
    }
}
