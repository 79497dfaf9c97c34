/*
 * Client-side proxy for a SOAP web service. Each remote operation has a blocking method that calls
 * Invoke with the operation name and an argument array and returns results[0] cast to the declared
 * type. Each also has a pair of Async overloads: they call InvokeAsync and later raise a Completed
 * event through a callback built once per operation. That callback unwraps the
 * InvokeCompletedEventArgs and passes its Results, Error, Cancelled flag and UserState to an event
 * args object specific to the operation. Several private delegate fields back public events
 * through explicit add and remove accessors, and byte arrays travel as base64Binary in the
 * literal, wrapped document style.
 */
namespace Briletia.Ventas.Cliente.JALTATOR.Ventas {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class Ventas : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Backing store for the ObtenerOrdenesPagoParaAprobar2Completed event. It holds the
        /// multicast combination of every subscribed handler and stays null while nobody is
        /// subscribed, so code that raises it must test it for null first.
        /// </summary>
        private ObtenerOrdenesPagoParaAprobar2CompletedEventHandler obtenerOrdenesPagoParaAprobar2Completed;
        
        /// <summary>
        /// Each delegate field in this group pairs one-to-one with the public event of matching
        /// name further down. The field, not the event, is what gets tested and invoked.
        /// </summary>
        private ObtenerRecibosSinRendir2CompletedEventHandler obtenerRecibosSinRendir2Completed;
        
        private ObtenerOrdenes2CompletedEventHandler obtenerOrdenes2Completed;
        
        private ObtenerValoresSinRendir2CompletedEventHandler obtenerValoresSinRendir2Completed;
        
        private ObtenerReciboEnPDF2CompletedEventHandler obtenerReciboEnPDF2Completed;
        
        private ObtenerRendicionEnPDFV2CompletedEventHandler obtenerRendicionEnPDFV2Completed;
        
        /// <summary>
        /// Like its neighbours, this field starts as null and changes only through the add and
        /// remove accessors of its event.
        /// </summary>
        private CobranzasSinRendirVencidasCompletedEventHandler cobranzasSinRendirVencidasCompleted;
        
        private DescargarPedidosPendientesV2CompletedEventHandler descargarPedidosPendientesV2Completed;
        
        private GrabarPedidoV2CompletedEventHandler grabarPedidoV2Completed;
        
        /// <summary>
        /// GrabarPedidoV2 and GrabarObtenerPedidoV3 keep separate fields, so a handler attached to
        /// one event never receives completions raised through the other.
        /// </summary>
        private GrabarObtenerPedidoV3CompletedEventHandler grabarObtenerPedidoV3Completed;
        
        private ConsultarDisponibilidadPorPedidoCompletedEventHandler consultarDisponibilidadPorPedidoCompleted;
        
        private ConsultarDisponibilidadPorPedidoV2CompletedEventHandler consultarDisponibilidadPorPedidoV2Completed;
        
        private ConsultarDisponibilidadPorArticuloCompletedEventHandler consultarDisponibilidadPorArticuloCompleted;
        
        private ConsultarDisponibilidadPorArticuloClienteCompletedEventHandler consultarDisponibilidadPorArticuloClienteCompleted;
        
        private ConsultarDisponibilidadPorIDCompletedEventHandler consultarDisponibilidadPorIDCompleted;
        
        private DescargarCatalogo7CompletedEventHandler descargarCatalogo7Completed;
        
        private DescargarPedidosCuentaCorrienteV2CompletedEventHandler descargarPedidosCuentaCorrienteV2Completed;
        
        /// <summary>
        /// The explicit accessors forward subscription to the private field. += appends the handler
        /// to the invocation list. -= removes the last matching occurrence and does nothing if that
        /// handler was never added. Subscribing the same handler twice makes it run twice per
        /// completion.
        /// </summary>
        public event ObtenerOrdenesPagoParaAprobar2CompletedEventHandler ObtenerOrdenesPagoParaAprobar2Completed {
            add { this.obtenerOrdenesPagoParaAprobar2Completed += value; }
            remove { this.obtenerOrdenesPagoParaAprobar2Completed -= value; }
        }
        
        public event ObtenerRecibosSinRendir2CompletedEventHandler ObtenerRecibosSinRendir2Completed {
            add { this.obtenerRecibosSinRendir2Completed += value; }
            remove { this.obtenerRecibosSinRendir2Completed -= value; }
        }
        
        public event ObtenerOrdenes2CompletedEventHandler ObtenerOrdenes2Completed {
            add { this.obtenerOrdenes2Completed += value; }
            remove { this.obtenerOrdenes2Completed -= value; }
        }
        
        public event ObtenerValoresSinRendir2CompletedEventHandler ObtenerValoresSinRendir2Completed {
            add { this.obtenerValoresSinRendir2Completed += value; }
            remove { this.obtenerValoresSinRendir2Completed -= value; }
        }
        
        public event ObtenerReciboEnPDF2CompletedEventHandler ObtenerReciboEnPDF2Completed {
            add { this.obtenerReciboEnPDF2Completed += value; }
            remove { this.obtenerReciboEnPDF2Completed -= value; }
        }
        
        public event ObtenerRendicionEnPDFV2CompletedEventHandler ObtenerRendicionEnPDFV2Completed {
            add { this.obtenerRendicionEnPDFV2Completed += value; }
            remove { this.obtenerRendicionEnPDFV2Completed -= value; }
        }
        
        public event CobranzasSinRendirVencidasCompletedEventHandler CobranzasSinRendirVencidasCompleted {
            add { this.cobranzasSinRendirVencidasCompleted += value; }
            remove { this.cobranzasSinRendirVencidasCompleted -= value; }
        }

        /// <summary>
        /// Follows the same accessor pattern; removing every subscribed handler returns the backing
        /// field to null.
        /// </summary>
        public event DescargarPedidosPendientesV2CompletedEventHandler DescargarPedidosPendientesV2Completed {
            add { this.descargarPedidosPendientesV2Completed += value; }
            remove { this.descargarPedidosPendientesV2Completed -= value; }
        }
        
        public event GrabarPedidoV2CompletedEventHandler GrabarPedidoV2Completed {
            add { this.grabarPedidoV2Completed += value; }
            remove { this.grabarPedidoV2Completed -= value; }
        }
        
        public event GrabarObtenerPedidoV3CompletedEventHandler GrabarObtenerPedidoV3Completed {
            add { this.grabarObtenerPedidoV3Completed += value; }
            remove { this.grabarObtenerPedidoV3Completed -= value; }
        }
        
        public event ConsultarDisponibilidadPorPedidoCompletedEventHandler ConsultarDisponibilidadPorPedidoCompleted {
            add { this.consultarDisponibilidadPorPedidoCompleted += value; }
            remove { this.consultarDisponibilidadPorPedidoCompleted -= value; }
        }
        
        public event ConsultarDisponibilidadPorPedidoV2CompletedEventHandler ConsultarDisponibilidadPorPedidoV2Completed {
            add { this.consultarDisponibilidadPorPedidoV2Completed += value; }
            remove { this.consultarDisponibilidadPorPedidoV2Completed -= value; }
        }
        
        public event ConsultarDisponibilidadPorArticuloCompletedEventHandler ConsultarDisponibilidadPorArticuloCompleted {
            add { this.consultarDisponibilidadPorArticuloCompleted += value; }
            remove { this.consultarDisponibilidadPorArticuloCompleted -= value; }
        }
        
        public event ConsultarDisponibilidadPorArticuloClienteCompletedEventHandler ConsultarDisponibilidadPorArticuloClienteCompleted {
            add { this.consultarDisponibilidadPorArticuloClienteCompleted += value; }
            remove { this.consultarDisponibilidadPorArticuloClienteCompleted -= value; }
        }
        
        public event ConsultarDisponibilidadPorIDCompletedEventHandler ConsultarDisponibilidadPorIDCompleted {
            add { this.consultarDisponibilidadPorIDCompleted += value; }
            remove { this.consultarDisponibilidadPorIDCompleted -= value; }
        }
        
        /// <summary>
        /// DescargarCatalogo7Completed is backed by its own field and is unrelated to the
        /// DescargarCatalogoCompleted event raised by the DescargarCatalogo callback below.
        /// </summary>
        public event DescargarCatalogo7CompletedEventHandler DescargarCatalogo7Completed {
            add { this.descargarCatalogo7Completed += value; }
            remove { this.descargarCatalogo7Completed -= value; }
        }
        
        public event DescargarPedidosCuentaCorrienteV2CompletedEventHandler DescargarPedidosCuentaCorrienteV2Completed {
            add { this.descargarPedidosCuentaCorrienteV2Completed += value; }
            remove { this.descargarPedidosCuentaCorrienteV2Completed -= value; }
        }
        
        /// <summary>
        /// The first argument is the SOAPAction header sent with the request. RequestNamespace and
        /// ResponseNamespace qualify the wrapper elements. Literal with Wrapped means the arguments
        /// are serialized as child elements of one element named after the operation, in parameter
        /// order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ventas-servicios.example/ventas/Ventas/ProbarConexion", RequestNamespace="http://ventas-servicios.example/ventas/Ventas", ResponseNamespace="http://ventas-servicios.example/ventas/Ventas", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ProbarConexion() {
            // Invoke serializes the empty argument array, sends the request and blocks until the
            // response is deserialized. The returned array holds the return value at index 0, and
            // a SOAP fault surfaces as a thrown SoapException rather than as a value.
            object[] results = this.Invoke("ProbarConexion", new object[0]);
            // A plain reference cast, so if the response element is nil the caller receives null
            // instead of an exception.
            return ((string)(results[0]));
        }
        
        public void ProbarConexionAsync() {
            // Passing null as userState means the completion event carries no caller token, so
            // overlapping calls cannot be told apart by their event args.
            this.ProbarConexionAsync(null);
        }
        
        public void ProbarConexionAsync(object userState) {
            // The callback delegate is created on the first asynchronous call and stored, so every
            // later call hands the same instance to InvokeAsync.
            if ((this.ProbarConexionOperationCompleted == null)) {
                this.ProbarConexionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProbarConexionOperationCompleted);
            }
            // InvokeAsync returns at once. When the request ends, the base class posts the
            // callback through the synchronization context current at this call, so in a UI
            // application the completion handler runs on the calling thread.
            this.InvokeAsync("ProbarConexion", new object[0], this.ProbarConexionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the request finishes, whether it succeeded, failed or was cancelled. If no
        /// handler is attached, the outcome is dropped, including any error.
        /// </summary>
        private void OnProbarConexionOperationCompleted(object arg) {
            if ((this.ProbarConexionCompleted != null)) {
                // The object posted by InvokeAsync is an InvokeCompletedEventArgs. Its Results
                // array is handed on so the typed event args can expose the return value, and
                // UserState is the value passed to the Async overload.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ProbarConexionCompleted(this, new ProbarConexionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The return attribute declares the response element as base64Binary, so the XML
        /// serializer decodes the catalog from base64 text into a byte array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ventas-servicios.example/ventas/Ventas/DescargarCatalogo", RequestNamespace="http://ventas-servicios.example/ventas/Ventas", ResponseNamespace="http://ventas-servicios.example/ventas/Ventas", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] DescargarCatalogo(int usuarioID, string email) {
            // Values must appear in the same order as the method's parameters, because Invoke maps
            // this array positionally onto the parameters it finds for the named operation.
            // Swapping usuarioID and email would send them under the wrong element names.
            object[] results = this.Invoke("DescargarCatalogo", new object[] {
                        usuarioID,
                        email});
            // The decoded bytes are returned as-is. Nothing here checks their length or content.
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that starts the call with no user state.
        /// </summary>
        public void DescargarCatalogoAsync(int usuarioID, string email) {
            this.DescargarCatalogoAsync(usuarioID, email, null);
        }
        
        /// <summary>
        /// Same lazy callback set-up as ProbarConexionAsync. The arguments are packed in the same
        /// order as in the blocking DescargarCatalogo.
        /// </summary>
        public void DescargarCatalogoAsync(int usuarioID, string email, object userState) {
            if ((this.DescargarCatalogoOperationCompleted == null)) {
                this.DescargarCatalogoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDescargarCatalogoOperationCompleted);
            }
            this.InvokeAsync("DescargarCatalogo", new object[] {
                        usuarioID,
                        email}, this.DescargarCatalogoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises DescargarCatalogoCompleted only if a handler is attached. The typed args receive
        /// the raw Results array along with Error and Cancelled.
        /// </summary>
        private void OnDescargarCatalogoOperationCompleted(object arg) {
            if ((this.DescargarCatalogoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DescargarCatalogoCompleted(this, new DescargarCatalogoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Uses the same document-literal, wrapped binding, and the byte-array result is again
        /// carried as base64Binary.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ventas-servicios.example/ventas/Ventas/RegistracionCliente", RequestNamespace="http://ventas-servicios.example/ventas/Ventas", ResponseNamespace="http://ventas-servicios.example/ventas/Ventas", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] RegistracionCliente(string cliente, string CUIT, string email, string nombre, string apellido, int empresaID, decimal descuento, decimal incremento) {
            // Eight arguments in signature order. descuento and incremento are decimal and
            // serialize as xs:decimal, so their exact value goes over the wire with no binary
            // floating-point rounding.
            object[] results = this.Invoke("RegistracionCliente", new object[] {
                        cliente,
                        CUIT,
                        email,
                        nombre,
                        apellido,
                        empresaID,
                        descuento,
                        incremento});
            // The response bytes come back unchanged. What they contain is decided entirely by the
            // service.
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Forwards to the nine-argument overload with a null userState.
        /// </summary>
        public void RegistracionClienteAsync(string cliente, string CUIT, string email, string nombre, string apellido, int empresaID, decimal descuento, decimal incremento) {
            this.RegistracionClienteAsync(cliente, CUIT, email, nombre, apellido, empresaID, descuento, incremento, null);
        }
        
        /// <summary>
        /// Argument order here must stay identical to the blocking method's. A change to the
        /// parameter list has to be mirrored in both array literals and in the attribute-described
        /// operation.
        /// </summary>
        public void RegistracionClienteAsync(string cliente, string CUIT, string email, string nombre, string apellido, int empresaID, decimal descuento, decimal incremento, object userState) {
            if ((this.RegistracionClienteOperationCompleted == null)) {
                this.RegistracionClienteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRegistracionClienteOperationCompleted);
            }
            this.InvokeAsync("RegistracionCliente", new object[] {
                        cliente,
                        CUIT,
                        email,
                        nombre,
                        apellido,
                        empresaID,
                        descuento,
                        incremento}, this.RegistracionClienteOperationCompleted, userState);
        }
        
        /// <summary>
        /// A typed RegistracionClienteCompletedEventArgs wraps the results, so subscribers read the
        /// byte array from it rather than from the raw InvokeCompletedEventArgs.
        /// </summary>
        private void OnRegistracionClienteOperationCompleted(object arg) {
            if ((this.RegistracionClienteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RegistracionClienteCompleted(this, new RegistracionClienteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Operation with four arguments. Its byte-array result is declared base64Binary like the
        /// other registration calls.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ventas-servicios.example/ventas/Ventas/RegistracionVendedor", RequestNamespace="http://ventas-servicios.example/ventas/Ventas", ResponseNamespace="http://ventas-servicios.example/ventas/Ventas", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] RegistracionVendedor(string nroVendedor, int empresaID, string claveActual, string claveNueva) {
            // claveActual and claveNueva are serialized as ordinary string elements in the request
            // body, next to nroVendedor and empresaID.
            object[] results = this.Invoke("RegistracionVendedor", new object[] {
                        nroVendedor,
                        empresaID,
                        claveActual,
                        claveNueva});
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Starts the call with no user state, so the completion cannot be matched to a caller
        /// token.
        /// </summary>
        public void RegistracionVendedorAsync(string nroVendedor, int empresaID, string claveActual, string claveNueva) {
            this.RegistracionVendedorAsync(nroVendedor, empresaID, claveActual, claveNueva, null);
        }
        
        /// <summary>
        /// The callback is created once and reused for every later RegistracionVendedor call on
        /// this proxy instance.
        /// </summary>
        public void RegistracionVendedorAsync(string nroVendedor, int empresaID, string claveActual, string claveNueva, object userState) {
            if ((this.RegistracionVendedorOperationCompleted == null)) {
                this.RegistracionVendedorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRegistracionVendedorOperationCompleted);
            }
            this.InvokeAsync("RegistracionVendedor", new object[] {
                        nroVendedor,
                        empresaID,
                        claveActual,
                        claveNueva}, this.RegistracionVendedorOperationCompleted, userState);
        }
        
        /// <summary>
        /// When nobody is subscribed, a failed call is silently discarded here, because the error
        /// is only reachable through the event args.
        /// </summary>
        private void OnRegistracionVendedorOperationCompleted(object arg) {
            if ((this.RegistracionVendedorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RegistracionVendedorCompleted(this, new RegistracionVendedorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same eight-argument shape as RegistracionCliente but sent to the separate Registracion
        /// operation, with nroClienteVendedor as the first element name. The two are distinct
        /// remote calls even though their arguments line up.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ventas-servicios.example/ventas/Ventas/Registracion", RequestNamespace="http://ventas-servicios.example/ventas/Ventas", ResponseNamespace="http://ventas-servicios.example/ventas/Ventas", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] Registracion(string nroClienteVendedor, string CUIT, string email, string nombre, string apellido, int empresaID, decimal descuento, decimal incremento) {
            // The array follows the method signature exactly; empresaID stays an int and the two
            // decimals follow it.
            object[] results = this.Invoke("Registracion", new object[] {
                        nroClienteVendedor,
                        CUIT,
                        email,
                        nombre,
                        apellido,
                        empresaID,
                        descuento,
                        incremento});
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void RegistracionAsync(string nroClienteVendedor, string CUIT, string email, string nombre, string apellido, int empresaID, decimal descuento, decimal incremento) {
            this.RegistracionAsync(nroClienteVendedor, CUIT, email, nombre, apellido, empresaID, descuento, incremento, null);
        }
        
        /// <summary>
        /// Builds the Registracion callback lazily, then packs the arguments in the same order as
        /// the blocking overload.
        /// </summary>
        public void RegistracionAsync(string nroClienteVendedor, string CUIT, string email, string nombre, string apellido, int empresaID, decimal descuento, decimal incremento, object userState) {
            if ((this.RegistracionOperationCompleted == null)) {
                this.RegistracionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRegistracionOperationCompleted);
            }
            this.InvokeAsync("Registracion", new object[] {
                        nroClienteVendedor,
                        CUIT,
                        email,
                        nombre,
                        apellido,
                        empresaID,
                        descuento,
                        incremento}, this.RegistracionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the completed invocation in RegistracionCompletedEventArgs for subscribers.
        /// </summary>
        private void OnRegistracionOperationCompleted(object arg) {
            if ((this.RegistracionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RegistracionCompleted(this, new RegistracionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ventas-servicios.example/ventas/Ventas/GetEmpresas", RequestNamespace="http://ventas-servicios.example/ventas/Ventas", ResponseNamespace="http://ventas-servicios.example/ventas/Ventas", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetEmpresas() {
            // Takes no arguments, so an empty array is sent. The result is the decoded base64
            // payload at index 0.
            object[] results = this.Invoke("GetEmpresas", new object[0]);
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void GetEmpresasAsync() {
            // Forwards with a null userState.
            this.GetEmpresasAsync(null);
        }
        
        /// <remarks/>
        public void GetEmpresasAsync(object userState) {
            // The first call creates the GetEmpresas callback, and later calls reuse it.
            if ((this.GetEmpresasOperationCompleted == null)) {
                this.GetEmpresasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEmpresasOperationCompleted);
            }
            this.InvokeAsync("GetEmpresas", new object[0], this.GetEmpresasOperationCompleted, userState);
        }
        
        /// <summary>
        /// Subscribers receive GetEmpresasCompletedEventArgs built from the raw results, error and
        /// cancellation flag.
        /// </summary>
        private void OnGetEmpresasOperationCompleted(object arg) {
            if ((this.GetEmpresasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetEmpresasCompleted(this, new GetEmpresasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ventas-servicios.example/ventas/Ventas/ActualizarCliente", RequestNamespace="http://ventas-servicios.example/ventas/Ventas", ResponseNamespace="http://ventas-servicios.example/ventas/Ventas", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarCliente(int usuarioID, string email, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] cli) {
            // The attribute on the cli parameter makes that byte array travel base64-encoded.
            // usuarioID and email go as plain elements before it.
            object[] results = this.Invoke("ActualizarCliente", new object[] {
                        usuarioID,
                        email,
                        cli});
            // An unboxing cast of the first result. It works because the serializer produces a
            // bool for this response element.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarClienteAsync(int usuarioID, string email, byte[] cli) {
            // Forwards with a null userState.
            this.ActualizarClienteAsync(usuarioID, email, cli, null);
        }
        
        /// <remarks/>
        public void ActualizarClienteAsync(int usuarioID, string email, byte[] cli, object userState) {
            // The ActualizarCliente callback is created once and reused for every later call.
            if ((this.ActualizarClienteOperationCompleted == null)) {
                this.ActualizarClienteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarClienteOperationCompleted);
            }
            // The same three values in the same order as the blocking call, with cli still
            // base64-encoded by the serializer.
            this.InvokeAsync("ActualizarCliente", new object[] {
                        usuarioID,
                        email,
                        cli}, this.ActualizarClienteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ActualizarClienteCompleted with the typed args only when a handler is attached.
        /// </summary>
        private void OnActualizarClienteOperationCompleted(object arg) {
            if ((this.ActualizarClienteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarClienteCompleted(this, new ActualizarClienteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ventas-servicios.example/ventas/Ventas/InstalacionInfo", RequestNamespace="http://ventas-servicios.example/ventas/Ventas", ResponseNamespace="http://ventas-servicios.example/ventas/Ventas", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void InstalacionInfo(int usuarioID, string email, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] contenido, bool registro) {
            // No return value is read because the operation returns nothing. Success is the call
            // returning normally, and failure arrives only as a thrown exception.
            this.Invoke("InstalacionInfo", new object[] {
                        usuarioID,
                        email,
                        contenido,
                        registro});
        }
        
        /// <remarks/>
        public void InstalacionInfoAsync(int usuarioID, string email, byte[] contenido, bool registro) {
            // Forwards with a null userState.
            this.InstalacionInfoAsync(usuarioID, email, contenido, registro, null);
        }
        
        /// <remarks/>
        public void InstalacionInfoAsync(int usuarioID, string email, byte[] contenido, bool registro, object userState) {
            // Lazily builds and caches the InstalacionInfo callback.
            if ((this.InstalacionInfoOperationCompleted == null)) {
                this.InstalacionInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInstalacionInfoOperationCompleted);
            }
            // Arguments are packed in signature order, with contenido base64-encoded and registro
            // sent as a boolean element.
            this.InvokeAsync("InstalacionInfo", new object[] {
                        usuarioID,
                        email,
                        contenido,
                        registro}, this.InstalacionInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on completion of InstalacionInfoAsync and ignores the outcome entirely if no
        /// handler is attached.
        /// </summary>
        private void OnInstalacionInfoOperationCompleted(object arg) {
            if ((this.InstalacionInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Uses the plain AsyncCompletedEventArgs because there is no result to expose. The
                // Results array from the invoke args is not passed on, only Error, Cancelled and
                // UserState.
                this.InstalacionInfoCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ventas-servicios.example/ventas/Ventas/ObtenerUltimaBase", RequestNamespace="http://ventas-servicios.example/ventas/Ventas", ResponseNamespace="http://ventas-servicios.example/ventas/Ventas", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] ObtenerUltimaBase() {
            // Another argument-free call. Its byte-array result is decoded from base64 by the
            // serializer.
            object[] results = this.Invoke("ObtenerUltimaBase", new object[0]);
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void ObtenerUltimaBaseAsync() {
            // Forwards with a null userState.
            this.ObtenerUltimaBaseAsync(null);
        }
        
        /// <remarks/>
        public void ObtenerUltimaBaseAsync(object userState) {
            // Lazily creates the ObtenerUltimaBase callback, then starts the request without
            // blocking.
            if ((this.ObtenerUltimaBaseOperationCompleted == null)) {
                this.ObtenerUltimaBaseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObtenerUltimaBaseOperationCompleted);
            }
            this.InvokeAsync("ObtenerUltimaBase", new object[0], this.ObtenerUltimaBaseOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the completed call to ObtenerUltimaBaseCompleted subscribers through typed event
        /// args, and does nothing when none are attached.
        /// </summary>
        private void OnObtenerUltimaBaseOperationCompleted(object arg) {
            if ((this.ObtenerUltimaBaseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObtenerUltimaBaseCompleted(this, new ObtenerUltimaBaseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
