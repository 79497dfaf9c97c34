namespace Briletia.Ventas.Cliente.JALTATOR.Ventas {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class Ventas : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private ObtenerObjetivosVentaCompletedEventHandler vm;
        
        private DescargarCatalogo4CompletedEventHandler vn;
        
        private ObtenerInformacionContactoCompletedEventHandler vo;
        
        private ObtenerObjetivosVenta2CompletedEventHandler vp;
        
        private RegistracionV2CompletedEventHandler vq;
        
        private LoginCompletedEventHandler vr;
        
        private ObtenerClaveCompletedEventHandler vs;
        
        private ActualizarCliente2CompletedEventHandler vt;
        
        private CambioClaveCompletedEventHandler vu;
        
        private OlvideMiClaveCompletedEventHandler vv;
        
        private DescargarCatalogo5CompletedEventHandler vw;
        
        private DescargarCatalogo6CompletedEventHandler vx;
        
        private ObtenerCatalogosDigitales2CompletedEventHandler vy;
        
        private ObtenerCuentaCorriente2CompletedEventHandler vz;
        
        private ObtenerCuentaCorrienteDetalle2CompletedEventHandler wa;
        
        private ObtenerObjetivosVenta3CompletedEventHandler wb;
        
        private InformarDepositoPorEmpresaV2CompletedEventHandler wc;
        
        private ObtenerDepositosInformadosSinRendirPorEmpresaV2CompletedEventHandler wd;
        
        private GenerarRendicion3CompletedEventHandler we;
        
        private ConsultarRendicionesResumida2CompletedEventHandler wf;
        
        private ActualizarDespachoValoresRendicion2CompletedEventHandler wg;
        
        private AnularOrdenPago2CompletedEventHandler wh;
        
        private ObtenerOrdenPago2CompletedEventHandler wi;
        
        private NuevaOrdenPago2CompletedEventHandler wj;
        
        private AprobarOrdenPago2CompletedEventHandler wk;
        
        private RechazarOrdenPago2CompletedEventHandler wl;
        
        /// <remarks/>
        public event ObtenerObjetivosVentaCompletedEventHandler ObtenerObjetivosVentaCompleted {
            add {
                vm += value;
            }
            remove {
                vm -= value;
            }
        }
        
        /// <remarks/>
        public event DescargarCatalogo4CompletedEventHandler DescargarCatalogo4Completed {
            add {
                vn += value;
            }
            remove {
                vn -= value;
            }
        }
        
        /// <remarks/>
        public event ObtenerInformacionContactoCompletedEventHandler ObtenerInformacionContactoCompleted {
            add {
                vo += value;
            }
            remove {
                vo -= value;
            }
        }
        
        /// <remarks/>
        public event ObtenerObjetivosVenta2CompletedEventHandler ObtenerObjetivosVenta2Completed {
            add {
                vp += value;
            }
            remove {
                vp -= value;
            }
        }
        
        /// <remarks/>
        public event RegistracionV2CompletedEventHandler RegistracionV2Completed {
            add {
                vq += value;
            }
            remove {
                vq -= value;
            }
        }
        
        /// <remarks/>
        public event LoginCompletedEventHandler LoginCompleted {
            add {
                vr += value;
            }
            remove {
                vr -= value;
            }
        }
        
        /// <remarks/>
        public event ObtenerClaveCompletedEventHandler ObtenerClaveCompleted {
            add {
                vs += value;
            }
            remove {
                vs -= value;
            }
        }
        
        /// <remarks/>
        public event ActualizarCliente2CompletedEventHandler ActualizarCliente2Completed {
            add {
                vt += value;
            }
            remove {
                vt -= value;
            }
        }
        
        /// <remarks/>
        public event CambioClaveCompletedEventHandler CambioClaveCompleted {
            add {
                vu += value;
            }
            remove {
                vu -= value;
            }
        }
        
        /// <remarks/>
        public event OlvideMiClaveCompletedEventHandler OlvideMiClaveCompleted {
            add {
                vv += value;
            }
            remove {
                vv -= value;
            }
        }
        
        /// <remarks/>
        public event DescargarCatalogo5CompletedEventHandler DescargarCatalogo5Completed {
            add {
                vw += value;
            }
            remove {
                vw -= value;
            }
        }
        
        /// <remarks/>
        public event DescargarCatalogo6CompletedEventHandler DescargarCatalogo6Completed {
            add {
                vx += value;
            }
            remove {
                vx -= value;
            }
        }
        
        /// <remarks/>
        public event ObtenerCatalogosDigitales2CompletedEventHandler ObtenerCatalogosDigitales2Completed {
            add {
                vy += value;
            }
            remove {
                vy -= value;
            }
        }
        
        /// <remarks/>
        public event ObtenerCuentaCorriente2CompletedEventHandler ObtenerCuentaCorriente2Completed {
            add {
                vz += value;
            }
            remove {
                vz -= value;
            }
        }
        
        /// <remarks/>
        public event ObtenerCuentaCorrienteDetalle2CompletedEventHandler ObtenerCuentaCorrienteDetalle2Completed {
            add {
                wa += value;
            }
            remove {
                wa -= value;
            }
        }
        
        /// <remarks/>
        public event ObtenerObjetivosVenta3CompletedEventHandler ObtenerObjetivosVenta3Completed {
            add {
                wb += value;
            }
            remove {
                wb -= value;
            }
        }
        
        /// <remarks/>
        public event InformarDepositoPorEmpresaV2CompletedEventHandler InformarDepositoPorEmpresaV2Completed {
            add {
                wc += value;
            }
            remove {
                wc -= value;
            }
        }
        
        /// <remarks/>
        public event ObtenerDepositosInformadosSinRendirPorEmpresaV2CompletedEventHandler ObtenerDepositosInformadosSinRendirPorEmpresaV2Completed {
            add {
                wd += value;
            }
            remove {
                wd -= value;
            }
        }
        
        /// <remarks/>
        public event GenerarRendicion3CompletedEventHandler GenerarRendicion3Completed {
            add {
                we += value;
            }
            remove {
                we -= value;
            }
        }
        
        /// <remarks/>
        public event ConsultarRendicionesResumida2CompletedEventHandler ConsultarRendicionesResumida2Completed {
            add {
                wf += value;
            }
            remove {
                wf -= value;
            }
        }
        
        /// <remarks/>
        public event ActualizarDespachoValoresRendicion2CompletedEventHandler ActualizarDespachoValoresRendicion2Completed {
            add {
                wg += value;
            }
            remove {
                wg -= value;
            }
        }
        
        /// <remarks/>
        public event AnularOrdenPago2CompletedEventHandler AnularOrdenPago2Completed {
            add {
                wh += value;
            }
            remove {
                wh -= value;
            }
        }
        
        /// <remarks/>
        public event ObtenerOrdenPago2CompletedEventHandler ObtenerOrdenPago2Completed {
            add {
                wi += value;
            }
            remove {
                wi -= value;
            }
        }
        
        /// <remarks/>
        public event NuevaOrdenPago2CompletedEventHandler NuevaOrdenPago2Completed {
            add {
                wj += value;
            }
            remove {
                wj -= value;
            }
        }
        
        /// <remarks/>
        public event AprobarOrdenPago2CompletedEventHandler AprobarOrdenPago2Completed {
            add {
                wk += value;
            }
            remove {
                wk -= value;
            }
        }
        
        /// <remarks/>
        public event RechazarOrdenPago2CompletedEventHandler RechazarOrdenPago2Completed {
            add {
                wl += value;
            }
            remove {
                wl -= value;
            }
        }
    }
}
