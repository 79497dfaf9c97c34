namespace Briletia.Ventas.Cliente.JALTATOR.Ventas2 {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1038.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="Ventas2Soap", Namespace="http://servicios.proveedor.example/neoxventas/Ventas2")]
    public class Ventas2 : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback ProbarConexionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEmpresasOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMonedasOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTipoPedidosOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEstadosOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPedidoOrigenesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetParametrosOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEmpresasDelUsuarioOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRubrosOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMarcasFabricantesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVehiculoMarcasOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVehiculoModelosOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetArticulosOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetArticulosRubrosOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetArticulosModelosOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetArticulosNovedadesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetArticulosOfertasOperationCompleted;

        private System.Threading.SendOrPostCallback GetArticulosClavesOperationCompleted;

        private System.Threading.SendOrPostCallback GetArticulosOriginalesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetClientesOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;

        public Ventas2() {
            this.Url = global::Briletia.Ventas.Cliente.JALTATOR.Properties.Settings.Default.Briletia_Ventas_Cliente_JALTATOR_Ventas2_Ventas2;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        private ProbarConexionCompletedEventHandler probarConexionCompletedHandler;
        
        private GetEmpresasCompletedEventHandler getEmpresasCompletedHandler;
        
        private GetMonedasCompletedEventHandler getMonedasCompletedHandler;
        
        private GetTipoPedidosCompletedEventHandler getTipoPedidosCompletedHandler;
        
        private GetEstadosCompletedEventHandler getEstadosCompletedHandler;
        
        private GetPedidoOrigenesCompletedEventHandler getPedidoOrigenesCompletedHandler;
        
        private GetParametrosCompletedEventHandler getParametrosCompletedHandler;
        
        private GetEmpresasDelUsuarioCompletedEventHandler getEmpresasDelUsuarioCompletedHandler;
        
        private GetRubrosCompletedEventHandler getRubrosCompletedHandler;
        
        private GetMarcasFabricantesCompletedEventHandler getMarcasFabricantesCompletedHandler;
        
        private GetVehiculoMarcasCompletedEventHandler getVehiculoMarcasCompletedHandler;
        
        private GetVehiculoModelosCompletedEventHandler getVehiculoModelosCompletedHandler;
        
        private GetArticulosCompletedEventHandler getArticulosCompletedHandler;
        
        private GetArticulosRubrosCompletedEventHandler getArticulosRubrosCompletedHandler;
        
        private GetArticulosModelosCompletedEventHandler getArticulosModelosCompletedHandler;
        
        private GetArticulosNovedadesCompletedEventHandler getArticulosNovedadesCompletedHandler;
        
        private GetArticulosOfertasCompletedEventHandler getArticulosOfertasCompletedHandler;

        private GetArticulosClavesCompletedEventHandler getArticulosClavesCompletedHandler;

        private GetArticulosOriginalesCompletedEventHandler getArticulosOriginalesCompletedHandler;
        
        private GetClientesCompletedEventHandler getClientesCompletedHandler;

        public event ProbarConexionCompletedEventHandler ProbarConexionCompleted {
            add {
                ProbarConexionCompletedEventHandler current = probarConexionCompletedHandler;
                ProbarConexionCompletedEventHandler previous;
                do {
                    previous = current;
                    ProbarConexionCompletedEventHandler updated = ((ProbarConexionCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<ProbarConexionCompletedEventHandler>(ref probarConexionCompletedHandler, updated, previous);
                }
                while ((object.ReferenceEquals(current, previous) == false));
            }
            remove {
                ProbarConexionCompletedEventHandler current = probarConexionCompletedHandler;
                ProbarConexionCompletedEventHandler previous;
                do {
                    previous = current;
                    ProbarConexionCompletedEventHandler updated = ((ProbarConexionCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<ProbarConexionCompletedEventHandler>(ref probarConexionCompletedHandler, updated, previous);
                }
                while ((object.ReferenceEquals(current, previous) == false));
            }
        }
        
        public event GetEmpresasCompletedEventHandler GetEmpresasCompleted {
            add {
                GetEmpresasCompletedEventHandler current = getEmpresasCompletedHandler;
                GetEmpresasCompletedEventHandler previous;
                do {
                    previous = current;
                    GetEmpresasCompletedEventHandler updated = ((GetEmpresasCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<GetEmpresasCompletedEventHandler>(ref getEmpresasCompletedHandler, updated, previous);
                }
                while ((object.ReferenceEquals(current, previous) == false));
            }
            remove {
                GetEmpresasCompletedEventHandler current = getEmpresasCompletedHandler;
                GetEmpresasCompletedEventHandler previous;
                do {
                    previous = current;
                    GetEmpresasCompletedEventHandler updated = ((GetEmpresasCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<GetEmpresasCompletedEventHandler>(ref getEmpresasCompletedHandler, updated, previous);
                }
                while ((object.ReferenceEquals(current, previous) == false));
            }
        }
        
        public event GetMonedasCompletedEventHandler GetMonedasCompleted {
            add {
                GetMonedasCompletedEventHandler current = getMonedasCompletedHandler;
                GetMonedasCompletedEventHandler previous;
                do {
                    previous = current;
                    GetMonedasCompletedEventHandler updated = ((GetMonedasCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<GetMonedasCompletedEventHandler>(ref getMonedasCompletedHandler, updated, previous);
                }
                while ((object.ReferenceEquals(current, previous) == false));
            }
            remove {
                GetMonedasCompletedEventHandler current = getMonedasCompletedHandler;
                GetMonedasCompletedEventHandler previous;
                do {
                    previous = current;
                    GetMonedasCompletedEventHandler updated = ((GetMonedasCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<GetMonedasCompletedEventHandler>(ref getMonedasCompletedHandler, updated, previous);
                }
                while ((object.ReferenceEquals(current, previous) == false));
            }
        }
        
        public event GetTipoPedidosCompletedEventHandler GetTipoPedidosCompleted {
            add {
                GetTipoPedidosCompletedEventHandler current = getTipoPedidosCompletedHandler;
                GetTipoPedidosCompletedEventHandler previous;
                do {
                    previous = current;
                    GetTipoPedidosCompletedEventHandler updated = ((GetTipoPedidosCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<GetTipoPedidosCompletedEventHandler>(ref getTipoPedidosCompletedHandler, updated, previous);
                }
                while ((object.ReferenceEquals(current, previous) == false));
            }
            remove {
                GetTipoPedidosCompletedEventHandler current = getTipoPedidosCompletedHandler;
                GetTipoPedidosCompletedEventHandler previous;
                do {
                    previous = current;
                    GetTipoPedidosCompletedEventHandler updated = ((GetTipoPedidosCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<GetTipoPedidosCompletedEventHandler>(ref getTipoPedidosCompletedHandler, updated, previous);
                }
                while ((object.ReferenceEquals(current, previous) == false));
            }
        }
        
        public event GetEstadosCompletedEventHandler GetEstadosCompleted {
            add {
                GetEstadosCompletedEventHandler current = getEstadosCompletedHandler;
                GetEstadosCompletedEventHandler previous;
                do {
                    previous = current;
                    GetEstadosCompletedEventHandler updated = ((GetEstadosCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<GetEstadosCompletedEventHandler>(ref getEstadosCompletedHandler, updated, previous);
                }
                while ((object.ReferenceEquals(current, previous) == false));
            }
            remove {
                GetEstadosCompletedEventHandler current = getEstadosCompletedHandler;
                GetEstadosCompletedEventHandler previous;
                do {
                    previous = current;
                    GetEstadosCompletedEventHandler updated = ((GetEstadosCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<GetEstadosCompletedEventHandler>(ref getEstadosCompletedHandler, updated, previous);
                }
                while ((object.ReferenceEquals(current, previous) == false));
            }
        }
        
        public event GetPedidoOrigenesCompletedEventHandler GetPedidoOrigenesCompleted {
            add {
                GetPedidoOrigenesCompletedEventHandler current = getPedidoOrigenesCompletedHandler;
                GetPedidoOrigenesCompletedEventHandler previous;
                do {
                    previous = current;
                    GetPedidoOrigenesCompletedEventHandler updated = ((GetPedidoOrigenesCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<GetPedidoOrigenesCompletedEventHandler>(ref getPedidoOrigenesCompletedHandler, updated, previous);
                }
                while ((object.ReferenceEquals(current, previous) == false));
            }
            remove {
                GetPedidoOrigenesCompletedEventHandler current = getPedidoOrigenesCompletedHandler;
                GetPedidoOrigenesCompletedEventHandler previous;
                do {
                    previous = current;
                    GetPedidoOrigenesCompletedEventHandler updated = ((GetPedidoOrigenesCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<GetPedidoOrigenesCompletedEventHandler>(ref getPedidoOrigenesCompletedHandler, updated, previous);
                }
                while ((object.ReferenceEquals(current, previous) == false));
            }
        }
        
        public event GetParametrosCompletedEventHandler GetParametrosCompleted {
            add {
                GetParametrosCompletedEventHandler current = getParametrosCompletedHandler;
                GetParametrosCompletedEventHandler previous;
                do {
                    previous = current;
                    GetParametrosCompletedEventHandler updated = ((GetParametrosCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<GetParametrosCompletedEventHandler>(ref getParametrosCompletedHandler, updated, previous);
                }
                while ((object.ReferenceEquals(current, previous) == false));
            }
            remove {
                GetParametrosCompletedEventHandler current = getParametrosCompletedHandler;
                GetParametrosCompletedEventHandler previous;
                do {
                    previous = current;
                    GetParametrosCompletedEventHandler updated = ((GetParametrosCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<GetParametrosCompletedEventHandler>(ref getParametrosCompletedHandler, updated, previous);
                }
                while ((object.ReferenceEquals(current, previous) == false));
            }
        }
        
        public event GetEmpresasDelUsuarioCompletedEventHandler GetEmpresasDelUsuarioCompleted {
            add {
                GetEmpresasDelUsuarioCompletedEventHandler current = getEmpresasDelUsuarioCompletedHandler;
                GetEmpresasDelUsuarioCompletedEventHandler previous;
                do {
                    previous = current;
                    GetEmpresasDelUsuarioCompletedEventHandler updated = ((GetEmpresasDelUsuarioCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<GetEmpresasDelUsuarioCompletedEventHandler>(ref getEmpresasDelUsuarioCompletedHandler, updated, previous);
                }
                while ((object.ReferenceEquals(current, previous) == false));
            }
            remove {
                GetEmpresasDelUsuarioCompletedEventHandler current = getEmpresasDelUsuarioCompletedHandler;
                GetEmpresasDelUsuarioCompletedEventHandler previous;
                do {
                    previous = current;
                    GetEmpresasDelUsuarioCompletedEventHandler updated = ((GetEmpresasDelUsuarioCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<GetEmpresasDelUsuarioCompletedEventHandler>(ref getEmpresasDelUsuarioCompletedHandler, updated, previous);
                }
                while ((object.ReferenceEquals(current, previous) == false));
            }
        }
        
        public event GetRubrosCompletedEventHandler GetRubrosCompleted {
            add {
                GetRubrosCompletedEventHandler current = getRubrosCompletedHandler;
                GetRubrosCompletedEventHandler previous;
                do {
                    previous = current;
                    GetRubrosCompletedEventHandler updated = ((GetRubrosCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<GetRubrosCompletedEventHandler>(ref getRubrosCompletedHandler, updated, previous);
                }
                while ((object.ReferenceEquals(current, previous) == false));
            }
            remove {
                GetRubrosCompletedEventHandler current = getRubrosCompletedHandler;
                GetRubrosCompletedEventHandler previous;
                do {
                    previous = current;
                    GetRubrosCompletedEventHandler updated = ((GetRubrosCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<GetRubrosCompletedEventHandler>(ref getRubrosCompletedHandler, updated, previous);
                }
                while ((object.ReferenceEquals(current, previous) == false));
            }
        }
        
        public event GetMarcasFabricantesCompletedEventHandler GetMarcasFabricantesCompleted {
            add {
                GetMarcasFabricantesCompletedEventHandler current = getMarcasFabricantesCompletedHandler;
                GetMarcasFabricantesCompletedEventHandler previous;
                do {
                    previous = current;
                    GetMarcasFabricantesCompletedEventHandler updated = ((GetMarcasFabricantesCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<GetMarcasFabricantesCompletedEventHandler>(ref getMarcasFabricantesCompletedHandler, updated, previous);
                }
                while ((object.ReferenceEquals(current, previous) == false));
            }
            remove {
                GetMarcasFabricantesCompletedEventHandler current = getMarcasFabricantesCompletedHandler;
                GetMarcasFabricantesCompletedEventHandler previous;
                do {
                    previous = current;
                    GetMarcasFabricantesCompletedEventHandler updated = ((GetMarcasFabricantesCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<GetMarcasFabricantesCompletedEventHandler>(ref getMarcasFabricantesCompletedHandler, updated, previous);
                }
                while ((object.ReferenceEquals(current, previous) == false));
            }
        }
        
        public event GetVehiculoMarcasCompletedEventHandler GetVehiculoMarcasCompleted {
            add {
                GetVehiculoMarcasCompletedEventHandler current = getVehiculoMarcasCompletedHandler;
                GetVehiculoMarcasCompletedEventHandler previous;
                do {
                    previous = current;
                    GetVehiculoMarcasCompletedEventHandler updated = ((GetVehiculoMarcasCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<GetVehiculoMarcasCompletedEventHandler>(ref getVehiculoMarcasCompletedHandler, updated, previous);
                }
                while ((object.ReferenceEquals(current, previous) == false));
            }
            remove {
                GetVehiculoMarcasCompletedEventHandler current = getVehiculoMarcasCompletedHandler;
                GetVehiculoMarcasCompletedEventHandler previous;
                do {
                    previous = current;
                    GetVehiculoMarcasCompletedEventHandler updated = ((GetVehiculoMarcasCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<GetVehiculoMarcasCompletedEventHandler>(ref getVehiculoMarcasCompletedHandler, updated, previous);
                }
                while ((object.ReferenceEquals(current, previous) == false));
            }
        }
        
        public event GetVehiculoModelosCompletedEventHandler GetVehiculoModelosCompleted {
            add {
                GetVehiculoModelosCompletedEventHandler current = getVehiculoModelosCompletedHandler;
                GetVehiculoModelosCompletedEventHandler previous;
                do {
                    previous = current;
                    GetVehiculoModelosCompletedEventHandler updated = ((GetVehiculoModelosCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<GetVehiculoModelosCompletedEventHandler>(ref getVehiculoModelosCompletedHandler, updated, previous);
                }
                while ((object.ReferenceEquals(current, previous) == false));
            }
            remove {
                GetVehiculoModelosCompletedEventHandler current = getVehiculoModelosCompletedHandler;
                GetVehiculoModelosCompletedEventHandler previous;
                do {
                    previous = current;
                    GetVehiculoModelosCompletedEventHandler updated = ((GetVehiculoModelosCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<GetVehiculoModelosCompletedEventHandler>(ref getVehiculoModelosCompletedHandler, updated, previous);
                }
                while ((object.ReferenceEquals(current, previous) == false));
            }
        }
        
        public event GetArticulosCompletedEventHandler GetArticulosCompleted {
            add {
                GetArticulosCompletedEventHandler current = getArticulosCompletedHandler;
                GetArticulosCompletedEventHandler previous;
                do {
                    previous = current;
                    GetArticulosCompletedEventHandler updated = ((GetArticulosCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<GetArticulosCompletedEventHandler>(ref getArticulosCompletedHandler, updated, previous);
                }
                while ((object.ReferenceEquals(current, previous) == false));
            }
            remove {
                GetArticulosCompletedEventHandler current = getArticulosCompletedHandler;
                GetArticulosCompletedEventHandler previous;
                do {
                    previous = current;
                    GetArticulosCompletedEventHandler updated = ((GetArticulosCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<GetArticulosCompletedEventHandler>(ref getArticulosCompletedHandler, updated, previous);
                }
                while ((object.ReferenceEquals(current, previous) == false));
            }
        }
        
        public event GetArticulosRubrosCompletedEventHandler GetArticulosRubrosCompleted {
            add {
                GetArticulosRubrosCompletedEventHandler current = getArticulosRubrosCompletedHandler;
                GetArticulosRubrosCompletedEventHandler previous;
                do {
                    previous = current;
                    GetArticulosRubrosCompletedEventHandler updated = ((GetArticulosRubrosCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<GetArticulosRubrosCompletedEventHandler>(ref getArticulosRubrosCompletedHandler, updated, previous);
                }
                while ((object.ReferenceEquals(current, previous) == false));
            }
            remove {
                GetArticulosRubrosCompletedEventHandler current = getArticulosRubrosCompletedHandler;
                GetArticulosRubrosCompletedEventHandler previous;
                do {
                    previous = current;
                    GetArticulosRubrosCompletedEventHandler updated = ((GetArticulosRubrosCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<GetArticulosRubrosCompletedEventHandler>(ref getArticulosRubrosCompletedHandler, updated, previous);
                }
                while ((object.ReferenceEquals(current, previous) == false));
            }
        }
        
        public event GetArticulosModelosCompletedEventHandler GetArticulosModelosCompleted {
            add {
                GetArticulosModelosCompletedEventHandler current = getArticulosModelosCompletedHandler;
                GetArticulosModelosCompletedEventHandler previous;
                do {
                    previous = current;
                    GetArticulosModelosCompletedEventHandler updated = ((GetArticulosModelosCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<GetArticulosModelosCompletedEventHandler>(ref getArticulosModelosCompletedHandler, updated, previous);
                }
                while ((object.ReferenceEquals(current, previous) == false));
            }
            remove {
                GetArticulosModelosCompletedEventHandler current = getArticulosModelosCompletedHandler;
                GetArticulosModelosCompletedEventHandler previous;
                do {
                    previous = current;
                    GetArticulosModelosCompletedEventHandler updated = ((GetArticulosModelosCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<GetArticulosModelosCompletedEventHandler>(ref getArticulosModelosCompletedHandler, updated, previous);
                }
                while ((object.ReferenceEquals(current, previous) == false));
            }
        }
        
        public event GetArticulosNovedadesCompletedEventHandler GetArticulosNovedadesCompleted {
            add {
                GetArticulosNovedadesCompletedEventHandler current = getArticulosNovedadesCompletedHandler;
                GetArticulosNovedadesCompletedEventHandler previous;
                do {
                    previous = current;
                    GetArticulosNovedadesCompletedEventHandler updated = ((GetArticulosNovedadesCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<GetArticulosNovedadesCompletedEventHandler>(ref getArticulosNovedadesCompletedHandler, updated, previous);
                }
                while ((object.ReferenceEquals(current, previous) == false));
            }
            remove {
                GetArticulosNovedadesCompletedEventHandler current = getArticulosNovedadesCompletedHandler;
                GetArticulosNovedadesCompletedEventHandler previous;
                do {
                    previous = current;
                    GetArticulosNovedadesCompletedEventHandler updated = ((GetArticulosNovedadesCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<GetArticulosNovedadesCompletedEventHandler>(ref getArticulosNovedadesCompletedHandler, updated, previous);
                }
                while ((object.ReferenceEquals(current, previous) == false));
            }
        }
        
        public event GetArticulosOfertasCompletedEventHandler GetArticulosOfertasCompleted {
            add {
                GetArticulosOfertasCompletedEventHandler current = getArticulosOfertasCompletedHandler;
                GetArticulosOfertasCompletedEventHandler previous;
                do {
                    previous = current;
                    GetArticulosOfertasCompletedEventHandler updated = ((GetArticulosOfertasCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<GetArticulosOfertasCompletedEventHandler>(ref getArticulosOfertasCompletedHandler, updated, previous);
                }
                while ((object.ReferenceEquals(current, previous) == false));
            }
            remove {
                GetArticulosOfertasCompletedEventHandler current = getArticulosOfertasCompletedHandler;
                GetArticulosOfertasCompletedEventHandler previous;
                do {
                    previous = current;
                    GetArticulosOfertasCompletedEventHandler updated = ((GetArticulosOfertasCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<GetArticulosOfertasCompletedEventHandler>(ref getArticulosOfertasCompletedHandler, updated, previous);
                }
                while ((object.ReferenceEquals(current, previous) == false));
            }
        }

        public event GetArticulosClavesCompletedEventHandler GetArticulosClavesCompleted {
            add {
                GetArticulosClavesCompletedEventHandler current = getArticulosClavesCompletedHandler;
                GetArticulosClavesCompletedEventHandler previous;
                do {
                    previous = current;
                    GetArticulosClavesCompletedEventHandler updated = ((GetArticulosClavesCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<GetArticulosClavesCompletedEventHandler>(ref getArticulosClavesCompletedHandler, updated, previous);
                }
                while ((object.ReferenceEquals(current, previous) == false));
            }
            remove {
                GetArticulosClavesCompletedEventHandler current = getArticulosClavesCompletedHandler;
                GetArticulosClavesCompletedEventHandler previous;
                do {
                    previous = current;
                    GetArticulosClavesCompletedEventHandler updated = ((GetArticulosClavesCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<GetArticulosClavesCompletedEventHandler>(ref getArticulosClavesCompletedHandler, updated, previous);
                }
                while ((object.ReferenceEquals(current, previous) == false));
            }
        }

        public event GetArticulosOriginalesCompletedEventHandler GetArticulosOriginalesCompleted {
            add {
                GetArticulosOriginalesCompletedEventHandler current = getArticulosOriginalesCompletedHandler;
                GetArticulosOriginalesCompletedEventHandler previous;
                do {
                    previous = current;
                    GetArticulosOriginalesCompletedEventHandler updated = ((GetArticulosOriginalesCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<GetArticulosOriginalesCompletedEventHandler>(ref getArticulosOriginalesCompletedHandler, updated, previous);
                }
                while ((object.ReferenceEquals(current, previous) == false));
            }
            remove {
                GetArticulosOriginalesCompletedEventHandler current = getArticulosOriginalesCompletedHandler;
                GetArticulosOriginalesCompletedEventHandler previous;
                do {
                    previous = current;
                    GetArticulosOriginalesCompletedEventHandler updated = ((GetArticulosOriginalesCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<GetArticulosOriginalesCompletedEventHandler>(ref getArticulosOriginalesCompletedHandler, updated, previous);
                }
                while ((object.ReferenceEquals(current, previous) == false));
            }
        }
        
        public event GetClientesCompletedEventHandler GetClientesCompleted {
            add {
                GetClientesCompletedEventHandler current = getClientesCompletedHandler;
                GetClientesCompletedEventHandler previous;
                do {
                    previous = current;
                    GetClientesCompletedEventHandler updated = ((GetClientesCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<GetClientesCompletedEventHandler>(ref getClientesCompletedHandler, updated, previous);
                }
                while ((object.ReferenceEquals(current, previous) == false));
            }
            remove {
                GetClientesCompletedEventHandler current = getClientesCompletedHandler;
                GetClientesCompletedEventHandler previous;
                do {
                    previous = current;
                    GetClientesCompletedEventHandler updated = ((GetClientesCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<GetClientesCompletedEventHandler>(ref getClientesCompletedHandler, updated, previous);
                }
                while ((object.ReferenceEquals(current, previous) == false));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicios.proveedor.example/neoxventas/Ventas2/ProbarConexion", RequestNamespace="http://servicios.proveedor.example/neoxventas/Ventas2", ResponseNamespace="http://servicios.proveedor.example/neoxventas/Ventas2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ProbarConexion() {
            object[] results = this.Invoke("ProbarConexion", new object[0]);
            return ((string)(results[0]));
        }
        
        public void ProbarConexionAsync() {
            this.ProbarConexionAsync(null);
        }
        
        public void ProbarConexionAsync(object userState) {
            if ((this.ProbarConexionOperationCompleted == null)) {
                this.ProbarConexionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProbarConexionOperationCompleted);
            }
            this.InvokeAsync("ProbarConexion", new object[0], this.ProbarConexionOperationCompleted, userState);
        }
        
        private void OnProbarConexionOperationCompleted(object arg) {
            if ((this.probarConexionCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.probarConexionCompletedHandler(this, new ProbarConexionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicios.proveedor.example/neoxventas/Ventas2/GetEmpresas", RequestNamespace="http://servicios.proveedor.example/neoxventas/Ventas2", ResponseNamespace="http://servicios.proveedor.example/neoxventas/Ventas2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetEmpresas() {
            object[] results = this.Invoke("GetEmpresas", new object[0]);
            return ((string)(results[0]));
        }
        
        public void GetEmpresasAsync() {
            this.GetEmpresasAsync(null);
        }
        
        public void GetEmpresasAsync(object userState) {
            if ((this.GetEmpresasOperationCompleted == null)) {
                this.GetEmpresasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEmpresasOperationCompleted);
            }
            this.InvokeAsync("GetEmpresas", new object[0], this.GetEmpresasOperationCompleted, userState);
        }
        
        private void OnGetEmpresasOperationCompleted(object arg) {
            if ((this.getEmpresasCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getEmpresasCompletedHandler(this, new GetEmpresasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicios.proveedor.example/neoxventas/Ventas2/GetMonedas", RequestNamespace="http://servicios.proveedor.example/neoxventas/Ventas2", ResponseNamespace="http://servicios.proveedor.example/neoxventas/Ventas2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetMonedas(string token, string nombreEquipo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> ultimaActualizacion, string versionBriletia) {
            object[] results = this.Invoke("GetMonedas", new object[] {
                        token,
                        nombreEquipo,
                        ultimaActualizacion,
                        versionBriletia});
            return ((string)(results[0]));
        }
        
        public void GetMonedasAsync(string token, string nombreEquipo, System.Nullable<System.DateTime> ultimaActualizacion, string versionBriletia) {
            this.GetMonedasAsync(token, nombreEquipo, ultimaActualizacion, versionBriletia, null);
        }
        
        public void GetMonedasAsync(string token, string nombreEquipo, System.Nullable<System.DateTime> ultimaActualizacion, string versionBriletia, object userState) {
            if ((this.GetMonedasOperationCompleted == null)) {
                this.GetMonedasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMonedasOperationCompleted);
            }
            this.InvokeAsync("GetMonedas", new object[] {
                        token,
                        nombreEquipo,
                        ultimaActualizacion,
                        versionBriletia}, this.GetMonedasOperationCompleted, userState);
        }
        
        private void OnGetMonedasOperationCompleted(object arg) {
            if ((this.getMonedasCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getMonedasCompletedHandler(this, new GetMonedasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicios.proveedor.example/neoxventas/Ventas2/GetTipoPedidos", RequestNamespace="http://servicios.proveedor.example/neoxventas/Ventas2", ResponseNamespace="http://servicios.proveedor.example/neoxventas/Ventas2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetTipoPedidos(string token, string nombreEquipo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> ultimaActualizacion, string versionBriletia) {
            object[] results = this.Invoke("GetTipoPedidos", new object[] {
                        token,
                        nombreEquipo,
                        ultimaActualizacion,
                        versionBriletia});
            return ((string)(results[0]));
        }
        
        public void GetTipoPedidosAsync(string token, string nombreEquipo, System.Nullable<System.DateTime> ultimaActualizacion, string versionBriletia) {
            this.GetTipoPedidosAsync(token, nombreEquipo, ultimaActualizacion, versionBriletia, null);
        }
        
        public void GetTipoPedidosAsync(string token, string nombreEquipo, System.Nullable<System.DateTime> ultimaActualizacion, string versionBriletia, object userState) {
            if ((this.GetTipoPedidosOperationCompleted == null)) {
                this.GetTipoPedidosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTipoPedidosOperationCompleted);
            }
            this.InvokeAsync("GetTipoPedidos", new object[] {
                        token,
                        nombreEquipo,
                        ultimaActualizacion,
                        versionBriletia}, this.GetTipoPedidosOperationCompleted, userState);
        }
        
        private void OnGetTipoPedidosOperationCompleted(object arg) {
            if ((this.getTipoPedidosCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getTipoPedidosCompletedHandler(this, new GetTipoPedidosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicios.proveedor.example/neoxventas/Ventas2/GetEstados", RequestNamespace="http://servicios.proveedor.example/neoxventas/Ventas2", ResponseNamespace="http://servicios.proveedor.example/neoxventas/Ventas2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetEstados(string token, string nombreEquipo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> ultimaActualizacion, string versionBriletia) {
            object[] results = this.Invoke("GetEstados", new object[] {
                        token,
                        nombreEquipo,
                        ultimaActualizacion,
                        versionBriletia});
            return ((string)(results[0]));
        }
        
        public void GetEstadosAsync(string token, string nombreEquipo, System.Nullable<System.DateTime> ultimaActualizacion, string versionBriletia) {
            this.GetEstadosAsync(token, nombreEquipo, ultimaActualizacion, versionBriletia, null);
        }
        
        public void GetEstadosAsync(string token, string nombreEquipo, System.Nullable<System.DateTime> ultimaActualizacion, string versionBriletia, object userState) {
            if ((this.GetEstadosOperationCompleted == null)) {
                this.GetEstadosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEstadosOperationCompleted);
            }
            this.InvokeAsync("GetEstados", new object[] {
                        token,
                        nombreEquipo,
                        ultimaActualizacion,
                        versionBriletia}, this.GetEstadosOperationCompleted, userState);
        }
        
        private void OnGetEstadosOperationCompleted(object arg) {
            if ((this.getEstadosCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getEstadosCompletedHandler(this, new GetEstadosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicios.proveedor.example/neoxventas/Ventas2/GetPedidoOrigenes", RequestNamespace="http://servicios.proveedor.example/neoxventas/Ventas2", ResponseNamespace="http://servicios.proveedor.example/neoxventas/Ventas2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetPedidoOrigenes(string token, string nombreEquipo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> ultimaActualizacion, string versionBriletia) {
            object[] results = this.Invoke("GetPedidoOrigenes", new object[] {
                        token,
                        nombreEquipo,
                        ultimaActualizacion,
                        versionBriletia});
            return ((string)(results[0]));
        }
        
        public void GetPedidoOrigenesAsync(string token, string nombreEquipo, System.Nullable<System.DateTime> ultimaActualizacion, string versionBriletia) {
            this.GetPedidoOrigenesAsync(token, nombreEquipo, ultimaActualizacion, versionBriletia, null);
        }
        
        public void GetPedidoOrigenesAsync(string token, string nombreEquipo, System.Nullable<System.DateTime> ultimaActualizacion, string versionBriletia, object userState) {
            if ((this.GetPedidoOrigenesOperationCompleted == null)) {
                this.GetPedidoOrigenesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPedidoOrigenesOperationCompleted);
            }
            this.InvokeAsync("GetPedidoOrigenes", new object[] {
                        token,
                        nombreEquipo,
                        ultimaActualizacion,
                        versionBriletia}, this.GetPedidoOrigenesOperationCompleted, userState);
        }
        
        private void OnGetPedidoOrigenesOperationCompleted(object arg) {
            if ((this.getPedidoOrigenesCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPedidoOrigenesCompletedHandler(this, new GetPedidoOrigenesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicios.proveedor.example/neoxventas/Ventas2/GetParametros", RequestNamespace="http://servicios.proveedor.example/neoxventas/Ventas2", ResponseNamespace="http://servicios.proveedor.example/neoxventas/Ventas2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetParametros(string token, string nombreEquipo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> ultimaActualizacion, string versionBriletia) {
            object[] results = this.Invoke("GetParametros", new object[] {
                        token,
                        nombreEquipo,
                        ultimaActualizacion,
                        versionBriletia});
            return ((string)(results[0]));
        }
        
        public void GetParametrosAsync(string token, string nombreEquipo, System.Nullable<System.DateTime> ultimaActualizacion, string versionBriletia) {
            this.GetParametrosAsync(token, nombreEquipo, ultimaActualizacion, versionBriletia, null);
        }
        
        public void GetParametrosAsync(string token, string nombreEquipo, System.Nullable<System.DateTime> ultimaActualizacion, string versionBriletia, object userState) {
            if ((this.GetParametrosOperationCompleted == null)) {
                this.GetParametrosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetParametrosOperationCompleted);
            }
            this.InvokeAsync("GetParametros", new object[] {
                        token,
                        nombreEquipo,
                        ultimaActualizacion,
                        versionBriletia}, this.GetParametrosOperationCompleted, userState);
        }
        
        private void OnGetParametrosOperationCompleted(object arg) {
            if ((this.getParametrosCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getParametrosCompletedHandler(this, new GetParametrosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicios.proveedor.example/neoxventas/Ventas2/GetEmpresasDelUsuario", RequestNamespace="http://servicios.proveedor.example/neoxventas/Ventas2", ResponseNamespace="http://servicios.proveedor.example/neoxventas/Ventas2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetEmpresasDelUsuario(string token, string nombreEquipo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> ultimaActualizacion, string versionBriletia) {
            object[] results = this.Invoke("GetEmpresasDelUsuario", new object[] {
                        token,
                        nombreEquipo,
                        ultimaActualizacion,
                        versionBriletia});
            return ((string)(results[0]));
        }
        
        public void GetEmpresasDelUsuarioAsync(string token, string nombreEquipo, System.Nullable<System.DateTime> ultimaActualizacion, string versionBriletia) {
            this.GetEmpresasDelUsuarioAsync(token, nombreEquipo, ultimaActualizacion, versionBriletia, null);
        }
        
        public void GetEmpresasDelUsuarioAsync(string token, string nombreEquipo, System.Nullable<System.DateTime> ultimaActualizacion, string versionBriletia, object userState) {
            if ((this.GetEmpresasDelUsuarioOperationCompleted == null)) {
                this.GetEmpresasDelUsuarioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEmpresasDelUsuarioOperationCompleted);
            }
            this.InvokeAsync("GetEmpresasDelUsuario", new object[] {
                        token,
                        nombreEquipo,
                        ultimaActualizacion,
                        versionBriletia}, this.GetEmpresasDelUsuarioOperationCompleted, userState);
        }
        
        private void OnGetEmpresasDelUsuarioOperationCompleted(object arg) {
            if ((this.getEmpresasDelUsuarioCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getEmpresasDelUsuarioCompletedHandler(this, new GetEmpresasDelUsuarioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicios.proveedor.example/neoxventas/Ventas2/GetRubros", RequestNamespace="http://servicios.proveedor.example/neoxventas/Ventas2", ResponseNamespace="http://servicios.proveedor.example/neoxventas/Ventas2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetRubros(string token, string nombreEquipo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> ultimaActualizacion, string versionBriletia) {
            object[] results = this.Invoke("GetRubros", new object[] {
                        token,
                        nombreEquipo,
                        ultimaActualizacion,
                        versionBriletia});
            return ((string)(results[0]));
        }
        
        public void GetRubrosAsync(string token, string nombreEquipo, System.Nullable<System.DateTime> ultimaActualizacion, string versionBriletia) {
            this.GetRubrosAsync(token, nombreEquipo, ultimaActualizacion, versionBriletia, null);
        }
        
        public void GetRubrosAsync(string token, string nombreEquipo, System.Nullable<System.DateTime> ultimaActualizacion, string versionBriletia, object userState) {
            if ((this.GetRubrosOperationCompleted == null)) {
                this.GetRubrosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRubrosOperationCompleted);
            }
            this.InvokeAsync("GetRubros", new object[] {
                        token,
                        nombreEquipo,
                        ultimaActualizacion,
                        versionBriletia}, this.GetRubrosOperationCompleted, userState);
        }
        
        private void OnGetRubrosOperationCompleted(object arg) {
            if ((this.getRubrosCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getRubrosCompletedHandler(this, new GetRubrosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicios.proveedor.example/neoxventas/Ventas2/GetMarcasFabricantes", RequestNamespace="http://servicios.proveedor.example/neoxventas/Ventas2", ResponseNamespace="http://servicios.proveedor.example/neoxventas/Ventas2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetMarcasFabricantes(string token, string nombreEquipo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> ultimaActualizacion, string versionBriletia) {
            object[] results = this.Invoke("GetMarcasFabricantes", new object[] {
                        token,
                        nombreEquipo,
                        ultimaActualizacion,
                        versionBriletia});
            return ((string)(results[0]));
        }
        
        public void GetMarcasFabricantesAsync(string token, string nombreEquipo, System.Nullable<System.DateTime> ultimaActualizacion, string versionBriletia) {
            this.GetMarcasFabricantesAsync(token, nombreEquipo, ultimaActualizacion, versionBriletia, null);
        }
        
        public void GetMarcasFabricantesAsync(string token, string nombreEquipo, System.Nullable<System.DateTime> ultimaActualizacion, string versionBriletia, object userState) {
            if ((this.GetMarcasFabricantesOperationCompleted == null)) {
                this.GetMarcasFabricantesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMarcasFabricantesOperationCompleted);
            }
            this.InvokeAsync("GetMarcasFabricantes", new object[] {
                        token,
                        nombreEquipo,
                        ultimaActualizacion,
                        versionBriletia}, this.GetMarcasFabricantesOperationCompleted, userState);
        }
        
        private void OnGetMarcasFabricantesOperationCompleted(object arg) {
            if ((this.getMarcasFabricantesCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getMarcasFabricantesCompletedHandler(this, new GetMarcasFabricantesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicios.proveedor.example/neoxventas/Ventas2/GetVehiculoMarcas", RequestNamespace="http://servicios.proveedor.example/neoxventas/Ventas2", ResponseNamespace="http://servicios.proveedor.example/neoxventas/Ventas2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetVehiculoMarcas(string token, string nombreEquipo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> ultimaActualizacion, string versionBriletia) {
            object[] results = this.Invoke("GetVehiculoMarcas", new object[] {
                        token,
                        nombreEquipo,
                        ultimaActualizacion,
                        versionBriletia});
            return ((string)(results[0]));
        }
        
        public void GetVehiculoMarcasAsync(string token, string nombreEquipo, System.Nullable<System.DateTime> ultimaActualizacion, string versionBriletia) {
            this.GetVehiculoMarcasAsync(token, nombreEquipo, ultimaActualizacion, versionBriletia, null);
        }
        
        public void GetVehiculoMarcasAsync(string token, string nombreEquipo, System.Nullable<System.DateTime> ultimaActualizacion, string versionBriletia, object userState) {
            if ((this.GetVehiculoMarcasOperationCompleted == null)) {
                this.GetVehiculoMarcasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVehiculoMarcasOperationCompleted);
            }
            this.InvokeAsync("GetVehiculoMarcas", new object[] {
                        token,
                        nombreEquipo,
                        ultimaActualizacion,
                        versionBriletia}, this.GetVehiculoMarcasOperationCompleted, userState);
        }
        
        private void OnGetVehiculoMarcasOperationCompleted(object arg) {
            if ((this.getVehiculoMarcasCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getVehiculoMarcasCompletedHandler(this, new GetVehiculoMarcasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicios.proveedor.example/neoxventas/Ventas2/GetVehiculoModelos", RequestNamespace="http://servicios.proveedor.example/neoxventas/Ventas2", ResponseNamespace="http://servicios.proveedor.example/neoxventas/Ventas2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetVehiculoModelos(string token, string nombreEquipo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> ultimaActualizacion, string versionBriletia) {
            object[] results = this.Invoke("GetVehiculoModelos", new object[] {
                        token,
                        nombreEquipo,
                        ultimaActualizacion,
                        versionBriletia});
            return ((string)(results[0]));
        }
        
        public void GetVehiculoModelosAsync(string token, string nombreEquipo, System.Nullable<System.DateTime> ultimaActualizacion, string versionBriletia) {
            this.GetVehiculoModelosAsync(token, nombreEquipo, ultimaActualizacion, versionBriletia, null);
        }
        
        public void GetVehiculoModelosAsync(string token, string nombreEquipo, System.Nullable<System.DateTime> ultimaActualizacion, string versionBriletia, object userState) {
            if ((this.GetVehiculoModelosOperationCompleted == null)) {
                this.GetVehiculoModelosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVehiculoModelosOperationCompleted);
            }
            this.InvokeAsync("GetVehiculoModelos", new object[] {
                        token,
                        nombreEquipo,
                        ultimaActualizacion,
                        versionBriletia}, this.GetVehiculoModelosOperationCompleted, userState);
        }
        
        private void OnGetVehiculoModelosOperationCompleted(object arg) {
            if ((this.getVehiculoModelosCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getVehiculoModelosCompletedHandler(this, new GetVehiculoModelosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicios.proveedor.example/neoxventas/Ventas2/GetArticulos", RequestNamespace="http://servicios.proveedor.example/neoxventas/Ventas2", ResponseNamespace="http://servicios.proveedor.example/neoxventas/Ventas2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetArticulos(string token, string nombreEquipo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> ultimaActualizacion, string versionBriletia) {
            object[] results = this.Invoke("GetArticulos", new object[] {
                        token,
                        nombreEquipo,
                        ultimaActualizacion,
                        versionBriletia});
            return ((string)(results[0]));
        }
        
        public void GetArticulosAsync(string token, string nombreEquipo, System.Nullable<System.DateTime> ultimaActualizacion, string versionBriletia) {
            this.GetArticulosAsync(token, nombreEquipo, ultimaActualizacion, versionBriletia, null);
        }
        
        public void GetArticulosAsync(string token, string nombreEquipo, System.Nullable<System.DateTime> ultimaActualizacion, string versionBriletia, object userState) {
            if ((this.GetArticulosOperationCompleted == null)) {
                this.GetArticulosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetArticulosOperationCompleted);
            }
            this.InvokeAsync("GetArticulos", new object[] {
                        token,
                        nombreEquipo,
                        ultimaActualizacion,
                        versionBriletia}, this.GetArticulosOperationCompleted, userState);
        }
        
        private void OnGetArticulosOperationCompleted(object arg) {
            if ((this.getArticulosCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getArticulosCompletedHandler(this, new GetArticulosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicios.proveedor.example/neoxventas/Ventas2/GetArticulosRubros", RequestNamespace="http://servicios.proveedor.example/neoxventas/Ventas2", ResponseNamespace="http://servicios.proveedor.example/neoxventas/Ventas2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetArticulosRubros(string token, string nombreEquipo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> ultimaActualizacion, string versionBriletia) {
            object[] results = this.Invoke("GetArticulosRubros", new object[] {
                        token,
                        nombreEquipo,
                        ultimaActualizacion,
                        versionBriletia});
            return ((string)(results[0]));
        }
        
        public void GetArticulosRubrosAsync(string token, string nombreEquipo, System.Nullable<System.DateTime> ultimaActualizacion, string versionBriletia) {
            this.GetArticulosRubrosAsync(token, nombreEquipo, ultimaActualizacion, versionBriletia, null);
        }
        
        public void GetArticulosRubrosAsync(string token, string nombreEquipo, System.Nullable<System.DateTime> ultimaActualizacion, string versionBriletia, object userState) {
            if ((this.GetArticulosRubrosOperationCompleted == null)) {
                this.GetArticulosRubrosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetArticulosRubrosOperationCompleted);
            }
            this.InvokeAsync("GetArticulosRubros", new object[] {
                        token,
                        nombreEquipo,
                        ultimaActualizacion,
                        versionBriletia}, this.GetArticulosRubrosOperationCompleted, userState);
        }
        
        private void OnGetArticulosRubrosOperationCompleted(object arg) {
            if ((this.getArticulosRubrosCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getArticulosRubrosCompletedHandler(this, new GetArticulosRubrosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicios.proveedor.example/neoxventas/Ventas2/GetArticulosModelos", RequestNamespace="http://servicios.proveedor.example/neoxventas/Ventas2", ResponseNamespace="http://servicios.proveedor.example/neoxventas/Ventas2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetArticulosModelos(string token, string nombreEquipo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> ultimaActualizacion, string versionBriletia) {
            object[] results = this.Invoke("GetArticulosModelos", new object[] {
                        token,
                        nombreEquipo,
                        ultimaActualizacion,
                        versionBriletia});
            return ((string)(results[0]));
        }
        
        public void GetArticulosModelosAsync(string token, string nombreEquipo, System.Nullable<System.DateTime> ultimaActualizacion, string versionBriletia) {
            this.GetArticulosModelosAsync(token, nombreEquipo, ultimaActualizacion, versionBriletia, null);
        }
        
        public void GetArticulosModelosAsync(string token, string nombreEquipo, System.Nullable<System.DateTime> ultimaActualizacion, string versionBriletia, object userState) {
            if ((this.GetArticulosModelosOperationCompleted == null)) {
                this.GetArticulosModelosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetArticulosModelosOperationCompleted);
            }
            this.InvokeAsync("GetArticulosModelos", new object[] {
                        token,
                        nombreEquipo,
                        ultimaActualizacion,
                        versionBriletia}, this.GetArticulosModelosOperationCompleted, userState);
        }
        
        private void OnGetArticulosModelosOperationCompleted(object arg) {
            if ((this.getArticulosModelosCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getArticulosModelosCompletedHandler(this, new GetArticulosModelosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicios.proveedor.example/neoxventas/Ventas2/GetArticulosNovedades", RequestNamespace="http://servicios.proveedor.example/neoxventas/Ventas2", ResponseNamespace="http://servicios.proveedor.example/neoxventas/Ventas2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetArticulosNovedades(string token, string nombreEquipo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> ultimaActualizacion, string versionBriletia) {
            object[] results = this.Invoke("GetArticulosNovedades", new object[] {
                        token,
                        nombreEquipo,
                        ultimaActualizacion,
                        versionBriletia});
            return ((string)(results[0]));
        }
        
        public void GetArticulosNovedadesAsync(string token, string nombreEquipo, System.Nullable<System.DateTime> ultimaActualizacion, string versionBriletia) {
            this.GetArticulosNovedadesAsync(token, nombreEquipo, ultimaActualizacion, versionBriletia, null);
        }
        
        public void GetArticulosNovedadesAsync(string token, string nombreEquipo, System.Nullable<System.DateTime> ultimaActualizacion, string versionBriletia, object userState) {
            if ((this.GetArticulosNovedadesOperationCompleted == null)) {
                this.GetArticulosNovedadesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetArticulosNovedadesOperationCompleted);
            }
            this.InvokeAsync("GetArticulosNovedades", new object[] {
                        token,
                        nombreEquipo,
                        ultimaActualizacion,
                        versionBriletia}, this.GetArticulosNovedadesOperationCompleted, userState);
        }
        
        private void OnGetArticulosNovedadesOperationCompleted(object arg) {
            if ((this.getArticulosNovedadesCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getArticulosNovedadesCompletedHandler(this, new GetArticulosNovedadesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicios.proveedor.example/neoxventas/Ventas2/GetArticulosOfertas", RequestNamespace="http://servicios.proveedor.example/neoxventas/Ventas2", ResponseNamespace="http://servicios.proveedor.example/neoxventas/Ventas2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetArticulosOfertas(string token, string nombreEquipo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> ultimaActualizacion, string versionBriletia) {
            object[] results = this.Invoke("GetArticulosOfertas", new object[] {
                        token,
                        nombreEquipo,
                        ultimaActualizacion,
                        versionBriletia});
            return ((string)(results[0]));
        }
        
        public void GetArticulosOfertasAsync(string token, string nombreEquipo, System.Nullable<System.DateTime> ultimaActualizacion, string versionBriletia) {
            this.GetArticulosOfertasAsync(token, nombreEquipo, ultimaActualizacion, versionBriletia, null);
        }
        
        public void GetArticulosOfertasAsync(string token, string nombreEquipo, System.Nullable<System.DateTime> ultimaActualizacion, string versionBriletia, object userState) {
            if ((this.GetArticulosOfertasOperationCompleted == null)) {
                this.GetArticulosOfertasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetArticulosOfertasOperationCompleted);
            }
            this.InvokeAsync("GetArticulosOfertas", new object[] {
                        token,
                        nombreEquipo,
                        ultimaActualizacion,
                        versionBriletia}, this.GetArticulosOfertasOperationCompleted, userState);
        }
        
        private void OnGetArticulosOfertasOperationCompleted(object arg) {
            if ((this.getArticulosOfertasCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getArticulosOfertasCompletedHandler(this, new GetArticulosOfertasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicios.proveedor.example/neoxventas/Ventas2/GetArticulosClaves", RequestNamespace = "http://servicios.proveedor.example/neoxventas/Ventas2", ResponseNamespace = "http://servicios.proveedor.example/neoxventas/Ventas2", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetArticulosClaves(string token, string nombreEquipo, [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] System.Nullable<System.DateTime> ultimaActualizacion, string versionBriletia) {
            object[] results = this.Invoke("GetArticulosClaves", new object[] {
                        token,
                        nombreEquipo,
                        ultimaActualizacion,
                        versionBriletia});
            return ((string)(results[0]));
        }

        public void GetArticulosClavesAsync(string token, string nombreEquipo, System.Nullable<System.DateTime> ultimaActualizacion, string versionBriletia) {
            this.GetArticulosClavesAsync(token, nombreEquipo, ultimaActualizacion, versionBriletia, null);
        }

        public void GetArticulosClavesAsync(string token, string nombreEquipo, System.Nullable<System.DateTime> ultimaActualizacion, string versionBriletia, object userState) {
            if ((this.GetArticulosClavesOperationCompleted == null)) {
                this.GetArticulosClavesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetArticulosClavesOperationCompleted);
            }
            this.InvokeAsync("GetArticulosClaves", new object[] {
                        token,
                        nombreEquipo,
                        ultimaActualizacion,
                        versionBriletia}, this.GetArticulosClavesOperationCompleted, userState);
        }

        private void OnGetArticulosClavesOperationCompleted(object arg) {
            if ((this.getArticulosClavesCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getArticulosClavesCompletedHandler(this, new GetArticulosClavesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicios.proveedor.example/neoxventas/Ventas2/GetArticulosOriginales", RequestNamespace = "http://servicios.proveedor.example/neoxventas/Ventas2", ResponseNamespace = "http://servicios.proveedor.example/neoxventas/Ventas2", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetArticulosOriginales(string token, string nombreEquipo, [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] System.Nullable<System.DateTime> ultimaActualizacion, string versionBriletia) {
            object[] results = this.Invoke("GetArticulosOriginales", new object[] {
                        token,
                        nombreEquipo,
                        ultimaActualizacion,
                        versionBriletia});
            return ((string)(results[0]));
        }

        public void GetArticulosOriginalesAsync(string token, string nombreEquipo, System.Nullable<System.DateTime> ultimaActualizacion, string versionBriletia) {
            this.GetArticulosOriginalesAsync(token, nombreEquipo, ultimaActualizacion, versionBriletia, null);
        }

        public void GetArticulosOriginalesAsync(string token, string nombreEquipo, System.Nullable<System.DateTime> ultimaActualizacion, string versionBriletia, object userState) {
            if ((this.GetArticulosOriginalesOperationCompleted == null)) {
                this.GetArticulosOriginalesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetArticulosOriginalesOperationCompleted);
            }
            this.InvokeAsync("GetArticulosOriginales", new object[] {
                        token,
                        nombreEquipo,
                        ultimaActualizacion,
                        versionBriletia}, this.GetArticulosOriginalesOperationCompleted, userState);
        }

        private void OnGetArticulosOriginalesOperationCompleted(object arg) {
            if ((this.getArticulosOriginalesCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getArticulosOriginalesCompletedHandler(this, new GetArticulosOriginalesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicios.proveedor.example/neoxventas/Ventas2/GetClientes", RequestNamespace="http://servicios.proveedor.example/neoxventas/Ventas2", ResponseNamespace="http://servicios.proveedor.example/neoxventas/Ventas2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetClientes(string token, string nombreEquipo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> ultimaActualizacion, string versionBriletia) {
            object[] results = this.Invoke("GetClientes", new object[] {
                        token,
                        nombreEquipo,
                        ultimaActualizacion,
                        versionBriletia});
            return ((string)(results[0]));
        }
        
        public void GetClientesAsync(string token, string nombreEquipo, System.Nullable<System.DateTime> ultimaActualizacion, string versionBriletia) {
            this.GetClientesAsync(token, nombreEquipo, ultimaActualizacion, versionBriletia, null);
        }
        
        public void GetClientesAsync(string token, string nombreEquipo, System.Nullable<System.DateTime> ultimaActualizacion, string versionBriletia, object userState) {
            if ((this.GetClientesOperationCompleted == null)) {
                this.GetClientesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetClientesOperationCompleted);
            }
            this.InvokeAsync("GetClientes", new object[] {
                        token,
                        nombreEquipo,
                        ultimaActualizacion,
                        versionBriletia}, this.GetClientesOperationCompleted, userState);
        }
        
        private void OnGetClientesOperationCompleted(object arg) {
            if ((this.getClientesCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getClientesCompletedHandler(this, new GetClientesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}
