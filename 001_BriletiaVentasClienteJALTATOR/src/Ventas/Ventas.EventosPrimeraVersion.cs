namespace Briletia.Ventas.Cliente.JALTATOR.Ventas {
    using Briletia.Ventas.Cliente.JALTATOR;
    
    
    public partial class Ventas : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event ObtenerCuentaCorrienteCompletedEventHandler ObtenerCuentaCorrienteCompleted;
        
        /// <remarks/>
        public event ObtenerCuentaCorrienteDetalleCompletedEventHandler ObtenerCuentaCorrienteDetalleCompleted;
        
        /// <remarks/>
        public event ObtenerCatalogosDigitalesCompletedEventHandler ObtenerCatalogosDigitalesCompleted;
        
        /// <remarks/>
        public event DescargarCatalogo2CompletedEventHandler DescargarCatalogo2Completed;
        
        /// <remarks/>
        public event ObtenerEstadosPedidosCompletedEventHandler ObtenerEstadosPedidosCompleted;
        
        /// <remarks/>
        public event NuevaOrdenPagoCompletedEventHandler NuevaOrdenPagoCompleted;
        
        /// <remarks/>
        public event ObtenerOrdenPagoCompletedEventHandler ObtenerOrdenPagoCompleted;
        
        /// <remarks/>
        public event AnularOrdenPagoCompletedEventHandler AnularOrdenPagoCompleted;
        
        /// <remarks/>
        public event RechazarOrdenPagoCompletedEventHandler RechazarOrdenPagoCompleted;
        
        /// <remarks/>
        public event AprobarOrdenPagoCompletedEventHandler AprobarOrdenPagoCompleted;
        
        /// <remarks/>
        public event ObtenerOrdenesCompletedEventHandler ObtenerOrdenesCompleted;
        
        /// <remarks/>
        public event ObtenerOrdenesPagoParaAprobarCompletedEventHandler ObtenerOrdenesPagoParaAprobarCompleted;
        
        /// <remarks/>
        public event InformarDepositoCompletedEventHandler InformarDepositoCompleted;
        
        /// <remarks/>
        public event InformarDepositoPorEmpresaCompletedEventHandler InformarDepositoPorEmpresaCompleted;
        
        /// <remarks/>
        public event ObtenerDepositosInformadosSinRendirCompletedEventHandler ObtenerDepositosInformadosSinRendirCompleted;
        
        /// <remarks/>
        public event ObtenerDepositosInformadosSinRendirPorEmpresaCompletedEventHandler ObtenerDepositosInformadosSinRendirPorEmpresaCompleted;
        
        /// <remarks/>
        public event ObtenerRecibosSinRendirCompletedEventHandler ObtenerRecibosSinRendirCompleted;
        
        /// <remarks/>
        public event ObtenerValoresSinRendirCompletedEventHandler ObtenerValoresSinRendirCompleted;
        
        /// <remarks/>
        public event GenerarRendicionCompletedEventHandler GenerarRendicionCompleted;
        
        /// <remarks/>
        public event GenerarRendicion2CompletedEventHandler GenerarRendicion2Completed;
        
        /// <remarks/>
        public event ObtenerReciboEnPDFCompletedEventHandler ObtenerReciboEnPDFCompleted;
        
        /// <remarks/>
        public event ObtenerRendicionEnPDFCompletedEventHandler ObtenerRendicionEnPDFCompleted;
        
        /// <remarks/>
        public event ActualizarDespachoValoresRendicionCompletedEventHandler ActualizarDespachoValoresRendicionCompleted;
        
        /// <remarks/>
        public event DescargarCatalogo3CompletedEventHandler DescargarCatalogo3Completed;
        
        /// <remarks/>
        public event ConsultarRendicionesResumidaCompletedEventHandler ConsultarRendicionesResumidaCompleted;
    }
}
