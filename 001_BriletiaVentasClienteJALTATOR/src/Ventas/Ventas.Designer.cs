namespace Briletia.Ventas.Cliente.JALTATOR.Ventas {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class Ventas : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private ObtenerObjetivosVentaCompletedEventHandler obtenerObjetivosVentaCompleted;
        
        private DescargarCatalogo4CompletedEventHandler descargarCatalogo4Completed;
        
        private ObtenerInformacionContactoCompletedEventHandler obtenerInformacionContactoCompleted;
        
        private ObtenerObjetivosVenta2CompletedEventHandler obtenerObjetivosVenta2Completed;
        
        private RegistracionV2CompletedEventHandler registracionV2Completed;
        
        private LoginCompletedEventHandler loginCompleted;
        
        private ObtenerClaveCompletedEventHandler obtenerClaveCompleted;
        
        private ActualizarCliente2CompletedEventHandler actualizarCliente2Completed;
        
        private CambioClaveCompletedEventHandler cambioClaveCompleted;
        
        private OlvideMiClaveCompletedEventHandler olvideMiClaveCompleted;
        
        private DescargarCatalogo5CompletedEventHandler descargarCatalogo5Completed;
        
        private DescargarCatalogo6CompletedEventHandler descargarCatalogo6Completed;
        
        private ObtenerCatalogosDigitales2CompletedEventHandler obtenerCatalogosDigitales2Completed;
        
        private ObtenerCuentaCorriente2CompletedEventHandler obtenerCuentaCorriente2Completed;
        
        private ObtenerCuentaCorrienteDetalle2CompletedEventHandler obtenerCuentaCorrienteDetalle2Completed;
        
        private ObtenerObjetivosVenta3CompletedEventHandler obtenerObjetivosVenta3Completed;
        
        private InformarDepositoPorEmpresaV2CompletedEventHandler informarDepositoPorEmpresaV2Completed;
        
        private ObtenerDepositosInformadosSinRendirPorEmpresaV2CompletedEventHandler obtenerDepositosInformadosSinRendirPorEmpresaV2Completed;
        
        private GenerarRendicion3CompletedEventHandler generarRendicion3Completed;
        
        private ConsultarRendicionesResumida2CompletedEventHandler consultarRendicionesResumida2Completed;
        
        private ActualizarDespachoValoresRendicion2CompletedEventHandler actualizarDespachoValoresRendicion2Completed;
        
        private AnularOrdenPago2CompletedEventHandler anularOrdenPago2Completed;
        
        private ObtenerOrdenPago2CompletedEventHandler obtenerOrdenPago2Completed;
        
        private NuevaOrdenPago2CompletedEventHandler nuevaOrdenPago2Completed;
        
        private AprobarOrdenPago2CompletedEventHandler aprobarOrdenPago2Completed;
        
        private RechazarOrdenPago2CompletedEventHandler rechazarOrdenPago2Completed;
        
        /// <remarks/>
        public event ObtenerObjetivosVentaCompletedEventHandler ObtenerObjetivosVentaCompleted {
            add {
                obtenerObjetivosVentaCompleted += value;
            }
            remove {
                obtenerObjetivosVentaCompleted -= value;
            }
        }
        
        /// <remarks/>
        public event DescargarCatalogo4CompletedEventHandler DescargarCatalogo4Completed {
            add {
                descargarCatalogo4Completed += value;
            }
            remove {
                descargarCatalogo4Completed -= value;
            }
        }
        
        /// <remarks/>
        public event ObtenerInformacionContactoCompletedEventHandler ObtenerInformacionContactoCompleted {
            add {
                obtenerInformacionContactoCompleted += value;
            }
            remove {
                obtenerInformacionContactoCompleted -= value;
            }
        }
        
        /// <remarks/>
        public event ObtenerObjetivosVenta2CompletedEventHandler ObtenerObjetivosVenta2Completed {
            add {
                obtenerObjetivosVenta2Completed += value;
            }
            remove {
                obtenerObjetivosVenta2Completed -= value;
            }
        }
        
        /// <remarks/>
        public event RegistracionV2CompletedEventHandler RegistracionV2Completed {
            add {
                registracionV2Completed += value;
            }
            remove {
                registracionV2Completed -= value;
            }
        }
        
        /// <remarks/>
        public event LoginCompletedEventHandler LoginCompleted {
            add {
                loginCompleted += value;
            }
            remove {
                loginCompleted -= value;
            }
        }
        
        /// <remarks/>
        public event ObtenerClaveCompletedEventHandler ObtenerClaveCompleted {
            add {
                obtenerClaveCompleted += value;
            }
            remove {
                obtenerClaveCompleted -= value;
            }
        }
        
        /// <remarks/>
        public event ActualizarCliente2CompletedEventHandler ActualizarCliente2Completed {
            add {
                actualizarCliente2Completed += value;
            }
            remove {
                actualizarCliente2Completed -= value;
            }
        }
        
        /// <remarks/>
        public event CambioClaveCompletedEventHandler CambioClaveCompleted {
            add {
                cambioClaveCompleted += value;
            }
            remove {
                cambioClaveCompleted -= value;
            }
        }
        
        /// <remarks/>
        public event OlvideMiClaveCompletedEventHandler OlvideMiClaveCompleted {
            add {
                olvideMiClaveCompleted += value;
            }
            remove {
                olvideMiClaveCompleted -= value;
            }
        }
        
        /// <remarks/>
        public event DescargarCatalogo5CompletedEventHandler DescargarCatalogo5Completed {
            add {
                descargarCatalogo5Completed += value;
            }
            remove {
                descargarCatalogo5Completed -= value;
            }
        }
        
        /// <remarks/>
        public event DescargarCatalogo6CompletedEventHandler DescargarCatalogo6Completed {
            add {
                descargarCatalogo6Completed += value;
            }
            remove {
                descargarCatalogo6Completed -= value;
            }
        }
        
        /// <remarks/>
        public event ObtenerCatalogosDigitales2CompletedEventHandler ObtenerCatalogosDigitales2Completed {
            add {
                obtenerCatalogosDigitales2Completed += value;
            }
            remove {
                obtenerCatalogosDigitales2Completed -= value;
            }
        }
        
        /// <remarks/>
        public event ObtenerCuentaCorriente2CompletedEventHandler ObtenerCuentaCorriente2Completed {
            add {
                obtenerCuentaCorriente2Completed += value;
            }
            remove {
                obtenerCuentaCorriente2Completed -= value;
            }
        }
        
        /// <remarks/>
        public event ObtenerCuentaCorrienteDetalle2CompletedEventHandler ObtenerCuentaCorrienteDetalle2Completed {
            add {
                obtenerCuentaCorrienteDetalle2Completed += value;
            }
            remove {
                obtenerCuentaCorrienteDetalle2Completed -= value;
            }
        }
        
        /// <remarks/>
        public event ObtenerObjetivosVenta3CompletedEventHandler ObtenerObjetivosVenta3Completed {
            add {
                obtenerObjetivosVenta3Completed += value;
            }
            remove {
                obtenerObjetivosVenta3Completed -= value;
            }
        }
        
        /// <remarks/>
        public event InformarDepositoPorEmpresaV2CompletedEventHandler InformarDepositoPorEmpresaV2Completed {
            add {
                informarDepositoPorEmpresaV2Completed += value;
            }
            remove {
                informarDepositoPorEmpresaV2Completed -= value;
            }
        }
        
        /// <remarks/>
        public event ObtenerDepositosInformadosSinRendirPorEmpresaV2CompletedEventHandler ObtenerDepositosInformadosSinRendirPorEmpresaV2Completed {
            add {
                obtenerDepositosInformadosSinRendirPorEmpresaV2Completed += value;
            }
            remove {
                obtenerDepositosInformadosSinRendirPorEmpresaV2Completed -= value;
            }
        }
        
        /// <remarks/>
        public event GenerarRendicion3CompletedEventHandler GenerarRendicion3Completed {
            add {
                generarRendicion3Completed += value;
            }
            remove {
                generarRendicion3Completed -= value;
            }
        }
        
        /// <remarks/>
        public event ConsultarRendicionesResumida2CompletedEventHandler ConsultarRendicionesResumida2Completed {
            add {
                consultarRendicionesResumida2Completed += value;
            }
            remove {
                consultarRendicionesResumida2Completed -= value;
            }
        }
        
        /// <remarks/>
        public event ActualizarDespachoValoresRendicion2CompletedEventHandler ActualizarDespachoValoresRendicion2Completed {
            add {
                actualizarDespachoValoresRendicion2Completed += value;
            }
            remove {
                actualizarDespachoValoresRendicion2Completed -= value;
            }
        }
        
        /// <remarks/>
        public event AnularOrdenPago2CompletedEventHandler AnularOrdenPago2Completed {
            add {
                anularOrdenPago2Completed += value;
            }
            remove {
                anularOrdenPago2Completed -= value;
            }
        }
        
        /// <remarks/>
        public event ObtenerOrdenPago2CompletedEventHandler ObtenerOrdenPago2Completed {
            add {
                obtenerOrdenPago2Completed += value;
            }
            remove {
                obtenerOrdenPago2Completed -= value;
            }
        }
        
        /// <remarks/>
        public event NuevaOrdenPago2CompletedEventHandler NuevaOrdenPago2Completed {
            add {
                nuevaOrdenPago2Completed += value;
            }
            remove {
                nuevaOrdenPago2Completed -= value;
            }
        }
        
        /// <remarks/>
        public event AprobarOrdenPago2CompletedEventHandler AprobarOrdenPago2Completed {
            add {
                aprobarOrdenPago2Completed += value;
            }
            remove {
                aprobarOrdenPago2Completed -= value;
            }
        }
        
        /// <remarks/>
        public event RechazarOrdenPago2CompletedEventHandler RechazarOrdenPago2Completed {
            add {
                rechazarOrdenPago2Completed += value;
            }
            remove {
                rechazarOrdenPago2Completed -= value;
            }
        }
    }
}
