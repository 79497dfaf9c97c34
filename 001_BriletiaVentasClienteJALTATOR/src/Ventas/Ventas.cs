using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
namespace Briletia.Ventas.Cliente.JALTATOR.Ventas { 
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1038.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="VentasSoap", Namespace="http://servicios.provider.example/neoxventas/Ventas")]
    public partial class Ventas : System.Web.Services.Protocols.SoapHttpClientProtocol {
        private System.Threading.SendOrPostCallback ProbarConexionOperationCompleted;
        
        private System.Threading.SendOrPostCallback DescargarCatalogoOperationCompleted;
        
        private System.Threading.SendOrPostCallback RegistracionClienteOperationCompleted;

        private System.Threading.SendOrPostCallback RegistracionVendedorOperationCompleted;
        
        private System.Threading.SendOrPostCallback RegistracionOperationCompleted;

        private System.Threading.SendOrPostCallback GetEmpresasOperationCompleted;

        private System.Threading.SendOrPostCallback ValidarMailOperationCompleted;

        private System.Threading.SendOrPostCallback RegistracionUnZippedOperationCompleted;

        private System.Threading.SendOrPostCallback GrabarPedidoOperationCompleted;

        private System.Threading.SendOrPostCallback DescargarPedidosPendientesOperationCompleted;

        private System.Threading.SendOrPostCallback DescargarPedidosCuentaCorrienteOperationCompleted;

        private System.Threading.SendOrPostCallback GetImagenOperationCompleted;

        private System.Threading.SendOrPostCallback ActualizarClienteOperationCompleted;

        private System.Threading.SendOrPostCallback InstalacionInfoOperationCompleted;

        private System.Threading.SendOrPostCallback ObtenerUltimaBaseOperationCompleted;

        private System.Threading.SendOrPostCallback ObtenerCuentaCorrienteOperationCompleted;

        private System.Threading.SendOrPostCallback ObtenerCuentaCorrienteDetalleOperationCompleted;

        private System.Threading.SendOrPostCallback ObtenerCatalogosDigitalesOperationCompleted;

        private System.Threading.SendOrPostCallback DescargarCatalogo2OperationCompleted;

        private System.Threading.SendOrPostCallback ObtenerEstadosPedidosOperationCompleted;

        private System.Threading.SendOrPostCallback NuevaOrdenPagoOperationCompleted;

        private System.Threading.SendOrPostCallback ObtenerOrdenPagoOperationCompleted;

        private System.Threading.SendOrPostCallback AnularOrdenPagoOperationCompleted;

        private System.Threading.SendOrPostCallback RechazarOrdenPagoOperationCompleted;

        private System.Threading.SendOrPostCallback AprobarOrdenPagoOperationCompleted;

        private System.Threading.SendOrPostCallback ObtenerOrdenesOperationCompleted;

        private System.Threading.SendOrPostCallback ObtenerOrdenesPagoParaAprobarOperationCompleted;

        private System.Threading.SendOrPostCallback InformarDepositoOperationCompleted;

        private System.Threading.SendOrPostCallback InformarDepositoPorEmpresaOperationCompleted;

        private System.Threading.SendOrPostCallback ObtenerDepositosInformadosSinRendirOperationCompleted;

        private System.Threading.SendOrPostCallback ObtenerDepositosInformadosSinRendirPorEmpresaOperationCompleted;

        private System.Threading.SendOrPostCallback ObtenerRecibosSinRendirOperationCompleted;

        private System.Threading.SendOrPostCallback ObtenerValoresSinRendirOperationCompleted;

        private System.Threading.SendOrPostCallback GenerarRendicionOperationCompleted;

        private System.Threading.SendOrPostCallback GenerarRendicion2OperationCompleted;

        private System.Threading.SendOrPostCallback ObtenerReciboEnPDFOperationCompleted;

        private System.Threading.SendOrPostCallback ObtenerRendicionEnPDFOperationCompleted;

        private System.Threading.SendOrPostCallback ActualizarDespachoValoresRendicionOperationCompleted;

        private System.Threading.SendOrPostCallback DescargarCatalogo3OperationCompleted;

        private System.Threading.SendOrPostCallback ConsultarRendicionesResumidaOperationCompleted;

        private System.Threading.SendOrPostCallback ObtenerObjetivosVentaOperationCompleted;

        private System.Threading.SendOrPostCallback DescargarCatalogo4OperationCompleted;

        private System.Threading.SendOrPostCallback ObtenerInformacionContactoOperationCompleted;

        private System.Threading.SendOrPostCallback ObtenerObjetivosVenta2OperationCompleted;

        private System.Threading.SendOrPostCallback RegistracionV2OperationCompleted;

        private System.Threading.SendOrPostCallback LoginOperationCompleted;

        private System.Threading.SendOrPostCallback ObtenerClaveOperationCompleted;

        private System.Threading.SendOrPostCallback ActualizarCliente2OperationCompleted;

        private System.Threading.SendOrPostCallback CambioClaveOperationCompleted;

        private System.Threading.SendOrPostCallback OlvideMiClaveOperationCompleted;

        private System.Threading.SendOrPostCallback DescargarCatalogo5OperationCompleted;

        private System.Threading.SendOrPostCallback DescargarCatalogo6OperationCompleted;

        private System.Threading.SendOrPostCallback ObtenerCatalogosDigitales2OperationCompleted;

        private System.Threading.SendOrPostCallback ObtenerCuentaCorriente2OperationCompleted;

        private System.Threading.SendOrPostCallback ObtenerCuentaCorrienteDetalle2OperationCompleted;

        private System.Threading.SendOrPostCallback ObtenerObjetivosVenta3OperationCompleted;

        private System.Threading.SendOrPostCallback InformarDepositoPorEmpresaV2OperationCompleted;

        private System.Threading.SendOrPostCallback ObtenerDepositosInformadosSinRendirPorEmpresaV2OperationCompleted;

        private System.Threading.SendOrPostCallback GenerarRendicion3OperationCompleted;

        private System.Threading.SendOrPostCallback ConsultarRendicionesResumida2OperationCompleted;

        private System.Threading.SendOrPostCallback ActualizarDespachoValoresRendicion2OperationCompleted;

        private System.Threading.SendOrPostCallback AnularOrdenPago2OperationCompleted;

        private System.Threading.SendOrPostCallback ObtenerOrdenPago2OperationCompleted;

        private System.Threading.SendOrPostCallback NuevaOrdenPago2OperationCompleted;

        private System.Threading.SendOrPostCallback AprobarOrdenPago2OperationCompleted;

        private System.Threading.SendOrPostCallback RechazarOrdenPago2OperationCompleted;

        private System.Threading.SendOrPostCallback ObtenerOrdenesPagoParaAprobar2OperationCompleted;

        private System.Threading.SendOrPostCallback ObtenerRecibosSinRendir2OperationCompleted;

        private System.Threading.SendOrPostCallback ObtenerOrdenes2OperationCompleted;

        private System.Threading.SendOrPostCallback ObtenerValoresSinRendir2OperationCompleted;

        private System.Threading.SendOrPostCallback ObtenerReciboEnPDF2OperationCompleted;

        private System.Threading.SendOrPostCallback ObtenerRendicionEnPDFV2OperationCompleted;

        private System.Threading.SendOrPostCallback CobranzasSinRendirVencidasOperationCompleted;

        private System.Threading.SendOrPostCallback DescargarPedidosPendientesV2OperationCompleted;

        private System.Threading.SendOrPostCallback GrabarPedidoV2OperationCompleted;

        private System.Threading.SendOrPostCallback GrabarObtenerPedidoV3OperationCompleted;

        private System.Threading.SendOrPostCallback ConsultarDisponibilidadPorPedidoOperationCompleted;

        private System.Threading.SendOrPostCallback ConsultarDisponibilidadPorPedidoV2OperationCompleted;

        private System.Threading.SendOrPostCallback ConsultarDisponibilidadPorArticuloOperationCompleted;

        private System.Threading.SendOrPostCallback ConsultarDisponibilidadPorArticuloClienteOperationCompleted;

        private System.Threading.SendOrPostCallback ConsultarDisponibilidadPorIDOperationCompleted;

        private System.Threading.SendOrPostCallback DescargarCatalogo7OperationCompleted;

        private System.Threading.SendOrPostCallback DescargarPedidosCuentaCorrienteV2OperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public Ventas() {
            this.Url = global::Briletia.Ventas.Cliente.JALTATOR.Properties.Settings.Default.Briletia_Ventas_Cliente_JALTATOR_Ventas_Ventas;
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
        
        /// <remarks/>
        public event ProbarConexionCompletedEventHandler ProbarConexionCompleted;
        
        /// <remarks/>
        public event DescargarCatalogoCompletedEventHandler DescargarCatalogoCompleted;
        
        /// <remarks/>
        public event RegistracionClienteCompletedEventHandler RegistracionClienteCompleted;

        /// <remarks/>
        public event RegistracionVendedorCompletedEventHandler RegistracionVendedorCompleted;
        
        /// <remarks/>
        public event RegistracionCompletedEventHandler RegistracionCompleted;

        /// <remarks/>
        public event GetEmpresasCompletedEventHandler GetEmpresasCompleted;

        /// <remarks/>
        public event ValidarMailCompletedEventHandler ValidarMailCompleted;

        /// <remarks/>
        public event RegistracionUnZippedCompletedEventHandler RegistracionUnZippedCompleted;

        /// <remarks/>
        public event GrabarPedidoCompletedEventHandler GrabarPedidoCompleted;

        /// <remarks/>
        public event DescargarPedidosPendientesCompletedEventHandler DescargarPedidosPendientesCompleted;

        /// <remarks/>
        public event DescargarPedidosCuentaCorrienteCompletedEventHandler DescargarPedidosCuentaCorrienteCompleted;

        /// <remarks/>
        public event GetImagenCompletedEventHandler GetImagenCompleted;

        /// <remarks/>
        public event ActualizarClienteCompletedEventHandler ActualizarClienteCompleted;

        /// <remarks/>
        public event InstalacionInfoCompletedEventHandler InstalacionInfoCompleted;

        /// <remarks/>
        public event ObtenerUltimaBaseCompletedEventHandler ObtenerUltimaBaseCompleted;
    }
}

#pragma warning restore 1591
