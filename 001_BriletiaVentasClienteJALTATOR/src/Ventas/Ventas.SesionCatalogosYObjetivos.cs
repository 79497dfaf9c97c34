/*
 * Exposes operations of a remote sales SOAP service as methods on a partial SoapHttpClientProtocol
 * client. Blocking methods call Invoke and cast element 0 of the returned array; Async overloads
 * call InvokeAsync and later raise a completed event. The framework finds an operation's SOAP
 * metadata (action, namespaces, literal use, wrapped style) through the operation-name string
 * passed to Invoke or InvokeAsync. That string, and the order of the object array, must therefore
 * match the attributed method signature. Async paths create one SendOrPostCallback per operation
 * on first use and reuse it on later calls. The callback turns InvokeCompletedEventArgs into an
 * operation-specific args object and raises the event only if a handler is attached.
 */
namespace Briletia.Ventas.Cliente.JALTATOR.Ventas {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class Ventas : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Starts the DescargarCatalogo3 call without blocking. The string "DescargarCatalogo3" is
        /// what InvokeAsync uses to find the operation's serialization metadata. The array must
        /// list usuarioID, email, nombreEquipo and ultimaActualizacion in that order, or values
        /// land in the wrong XML elements. Any non-null userState should differ from those of other
        /// calls still pending on this client, because the protocol keys outstanding async calls by
        /// it.
        /// </summary>
        public void DescargarCatalogo3Async(int usuarioID, string email, string nombreEquipo, System.Nullable<System.DateTime> ultimaActualizacion, object userState) {
            // The callback delegate is built only once and cached in the field, so repeated async
            // calls reuse the same SendOrPostCallback instead of allocating a new one each time.
            if ((this.DescargarCatalogo3OperationCompleted == null)) {
                this.DescargarCatalogo3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnDescargarCatalogo3OperationCompleted);
            }
            // InvokeAsync sends the request in the background. When it finishes, it posts the
            // cached callback through the synchronization context captured at this call, so
            // handlers run on the caller's context (for example the UI thread) rather than on an
            // I/O thread.
            this.InvokeAsync("DescargarCatalogo3", new object[] {
                        usuarioID,
                        email,
                        nombreEquipo,
                        ultimaActualizacion}, this.DescargarCatalogo3OperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the DescargarCatalogo3 request ends, whether it succeeded, failed or was
        /// cancelled. The framework always passes an InvokeCompletedEventArgs as the object
        /// argument.
        /// </summary>
        private void OnDescargarCatalogo3OperationCompleted(object arg) {
            // With no subscriber the outcome is dropped silently. That includes a transport or
            // SOAP fault carried in Error, so callers using the async path must attach a handler
            // before starting the call if they need the result or the error.
            if ((this.DescargarCatalogo3Completed != null)) {
                // The cast is valid because InvokeAsync passes an InvokeCompletedEventArgs to the
                // SendOrPostCallback it was given.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied as they are into the typed
                // args. On failure Results may hold nothing useful, so handlers should check Error
                // and Cancelled before reading the result.
                this.DescargarCatalogo3Completed(this, new DescargarCatalogo3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Document/literal, wrapped. The request is one element named after the operation, with a
        /// child element for each parameter in declaration order, and the response wraps a single
        /// return element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicios.vendor.example/neoxventas/Ventas/ConsultarRendicionesResumida", RequestNamespace="http://servicios.vendor.example/neoxventas/Ventas", ResponseNamespace="http://servicios.vendor.example/neoxventas/Ventas", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ConsultarRendicionesResumida(int usuarioID, string email, System.DateTime fechaDesde, System.DateTime fechaHasta) {
            // Invoke blocks until the response arrives and throws if the server returns a SOAP
            // fault or the transport fails. The argument order here must match the parameter order
            // of this method.
            object[] results = this.Invoke("ConsultarRendicionesResumida", new object[] {
                        usuarioID,
                        email,
                        fechaDesde,
                        fechaHasta});
            // Element 0 of the results array is the deserialized return value. Any out parameters
            // would follow it, and this operation has none. The text comes back untouched for the
            // caller to parse.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState. Several calls started this way report
        /// their results without a token to tell them apart.
        /// </summary>
        public void ConsultarRendicionesResumidaAsync(int usuarioID, string email, System.DateTime fechaDesde, System.DateTime fechaHasta) {
            this.ConsultarRendicionesResumidaAsync(usuarioID, email, fechaDesde, fechaHasta, null);
        }
        
        /// <summary>
        /// Async form of ConsultarRendicionesResumida. It shares the "ConsultarRendicionesResumida"
        /// metadata with the blocking method above, so the two DateTime bounds must stay in the
        /// same order (desde, then hasta) in both arrays.
        /// </summary>
        public void ConsultarRendicionesResumidaAsync(int usuarioID, string email, System.DateTime fechaDesde, System.DateTime fechaHasta, object userState) {
            // First use creates the cached delegate. Later calls skip this and pass the same
            // instance to InvokeAsync.
            if ((this.ConsultarRendicionesResumidaOperationCompleted == null)) {
                this.ConsultarRendicionesResumidaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsultarRendicionesResumidaOperationCompleted);
            }
            // The completion callback is posted to the context captured here, and userState is
            // handed back unchanged in the completed event's args.
            this.InvokeAsync("ConsultarRendicionesResumida", new object[] {
                        usuarioID,
                        email,
                        fechaDesde,
                        fechaHasta}, this.ConsultarRendicionesResumidaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ConsultarRendicionesResumidaCompleted on the posting context. If nothing is
        /// subscribed, the result and any error are discarded.
        /// </summary>
        private void OnConsultarRendicionesResumidaOperationCompleted(object arg) {
            if ((this.ConsultarRendicionesResumidaCompleted != null)) {
                // The framework supplies an InvokeCompletedEventArgs, which this cast unwraps to
                // reach Results, Error, Cancelled and UserState.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsultarRendicionesResumidaCompleted(this, new ConsultarRendicionesResumidaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Wrapped literal SOAP operation taking only user ID and email, with a single string
        /// response element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicios.vendor.example/neoxventas/Ventas/ObtenerObjetivosVenta", RequestNamespace="http://servicios.vendor.example/neoxventas/Ventas", ResponseNamespace="http://servicios.vendor.example/neoxventas/Ventas", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ObtenerObjetivosVenta(int usuarioID, string email) {
            // Synchronous round trip. Exceptions from Invoke propagate straight to the caller,
            // because nothing here catches them.
            object[] results = this.Invoke("ObtenerObjetivosVenta", new object[] {
                        usuarioID,
                        email});
            // The service returns one string; results[0] holds it after deserialization.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Delegates with a null userState, so completions from overlapping calls can't be told
        /// apart by state.
        /// </summary>
        public void ObtenerObjetivosVentaAsync(int usuarioID, string email) {
            this.ObtenerObjetivosVentaAsync(usuarioID, email, null);
        }
        
        /// <summary>
        /// Non-blocking counterpart of ObtenerObjetivosVenta. The name string selects the same SOAP
        /// metadata as the attributed blocking method.
        /// </summary>
        public void ObtenerObjetivosVentaAsync(int usuarioID, string email, object userState) {
            if ((this.ObtenerObjetivosVentaOperationCompleted == null)) {
                this.ObtenerObjetivosVentaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObtenerObjetivosVentaOperationCompleted);
            }
            // The two-element array must keep usuarioID before email, matching the wrapped element
            // order.
            this.InvokeAsync("ObtenerObjetivosVenta", new object[] {
                        usuarioID,
                        email}, this.ObtenerObjetivosVentaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion hook for ObtenerObjetivosVenta. The event field checked here is the one whose
        /// handlers receive ObtenerObjetivosVentaCompletedEventArgs.
        /// </summary>
        private void OnObtenerObjetivosVentaOperationCompleted(object arg) {
            if ((this.obtenerObjetivosVentaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards all four completion values into the typed args so the handler can read
                // the outcome and the original userState.
                this.obtenerObjetivosVentaCompleted(this, new ObtenerObjetivosVentaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns binary data. The return attribute below tells the XmlSerializer to read the
        /// response element as base64 text and decode it into a byte array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicios.vendor.example/neoxventas/Ventas/DescargarCatalogo4", RequestNamespace="http://servicios.vendor.example/neoxventas/Ventas", ResponseNamespace="http://servicios.vendor.example/neoxventas/Ventas", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] DescargarCatalogo4(int usuarioID, string email, string nombreEquipo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> ultimaActualizacion) {
            // A null ultimaActualizacion is still sent. Because that parameter is marked
            // IsNullable=true, the serializer writes an element with xsi:nil rather than leaving
            // it out.
            object[] results = this.Invoke("DescargarCatalogo4", new object[] {
                        usuarioID,
                        email,
                        nombreEquipo,
                        ultimaActualizacion});
            // The decoded bytes from the base64 response element are returned with no further
            // processing.
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Overload that supplies a null userState to the full DescargarCatalogo4Async form.
        /// </summary>
        public void DescargarCatalogo4Async(int usuarioID, string email, string nombreEquipo, System.Nullable<System.DateTime> ultimaActualizacion) {
            this.DescargarCatalogo4Async(usuarioID, email, nombreEquipo, ultimaActualizacion, null);
        }
        
        /// <summary>
        /// Background form of DescargarCatalogo4. Its name string ties it to the base64Binary and
        /// nullable-date metadata of the blocking method.
        /// </summary>
        public void DescargarCatalogo4Async(int usuarioID, string email, string nombreEquipo, System.Nullable<System.DateTime> ultimaActualizacion, object userState) {
            if ((this.DescargarCatalogo4OperationCompleted == null)) {
                this.DescargarCatalogo4OperationCompleted = new System.Threading.SendOrPostCallback(this.OnDescargarCatalogo4OperationCompleted);
            }
            // Argument order is usuarioID, email, nombreEquipo, ultimaActualizacion, the same as
            // in the blocking call.
            this.InvokeAsync("DescargarCatalogo4", new object[] {
                        usuarioID,
                        email,
                        nombreEquipo,
                        ultimaActualizacion}, this.DescargarCatalogo4OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises descargarCatalogo4Completed if subscribed. The byte-array result then reaches the
        /// handler inside DescargarCatalogo4CompletedEventArgs.
        /// </summary>
        private void OnDescargarCatalogo4OperationCompleted(object arg) {
            if ((this.descargarCatalogo4Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.descargarCatalogo4Completed(this, new DescargarCatalogo4CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Operation with no parameters. The wrapped request element is sent with no children.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicios.vendor.example/neoxventas/Ventas/ObtenerInformacionContacto", RequestNamespace="http://servicios.vendor.example/neoxventas/Ventas", ResponseNamespace="http://servicios.vendor.example/neoxventas/Ventas", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ObtenerInformacionContacto() {
            // An empty array, not null, is passed, because the operation declares zero parameters.
            object[] results = this.Invoke("ObtenerInformacionContacto", new object[0]);
            // The single string return value comes from results[0].
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Parameterless async overload. It only fills in a null userState.
        /// </summary>
        public void ObtenerInformacionContactoAsync() {
            this.ObtenerInformacionContactoAsync(null);
        }
        
        /// <summary>
        /// Starts ObtenerInformacionContacto asynchronously, using the same cached-callback pattern
        /// as the other operations.
        /// </summary>
        public void ObtenerInformacionContactoAsync(object userState) {
            if ((this.ObtenerInformacionContactoOperationCompleted == null)) {
                this.ObtenerInformacionContactoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObtenerInformacionContactoOperationCompleted);
            }
            // An empty argument array matches the parameterless signature. userState travels
            // through to the completed event unchanged.
            this.InvokeAsync("ObtenerInformacionContacto", new object[0], this.ObtenerInformacionContactoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Unpacks the completion and raises obtenerInformacionContactoCompleted only when a
        /// handler is attached.
        /// </summary>
        private void OnObtenerInformacionContactoOperationCompleted(object arg) {
            if ((this.obtenerInformacionContactoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.obtenerInformacionContactoCompleted(this, new ObtenerInformacionContactoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Variant of ObtenerObjetivosVenta that adds a DateTime fecha as a third wrapped element.
        /// It is a separate SOAP operation with its own action.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicios.vendor.example/neoxventas/Ventas/ObtenerObjetivosVenta2", RequestNamespace="http://servicios.vendor.example/neoxventas/Ventas", ResponseNamespace="http://servicios.vendor.example/neoxventas/Ventas", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ObtenerObjetivosVenta2(int usuarioID, string email, System.DateTime fecha) {
            // fecha is a non-nullable DateTime, so it is always serialized. The server gets it as
            // an xsd:dateTime element after usuarioID and email.
            object[] results = this.Invoke("ObtenerObjetivosVenta2", new object[] {
                        usuarioID,
                        email,
                        fecha});
            // Returns the string response from results[0] without interpreting it.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the five-argument overload with a null userState.
        /// </summary>
        public void ObtenerObjetivosVenta2Async(int usuarioID, string email, System.DateTime fecha) {
            this.ObtenerObjetivosVenta2Async(usuarioID, email, fecha, null);
        }
        
        /// <summary>
        /// Async form of ObtenerObjetivosVenta2. It uses "ObtenerObjetivosVenta2", not
        /// "ObtenerObjetivosVenta", so it reaches the three-parameter operation.
        /// </summary>
        public void ObtenerObjetivosVenta2Async(int usuarioID, string email, System.DateTime fecha, object userState) {
            if ((this.ObtenerObjetivosVenta2OperationCompleted == null)) {
                this.ObtenerObjetivosVenta2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnObtenerObjetivosVenta2OperationCompleted);
            }
            // The array order usuarioID, email, fecha must match the blocking method's parameter
            // list.
            this.InvokeAsync("ObtenerObjetivosVenta2", new object[] {
                        usuarioID,
                        email,
                        fecha}, this.ObtenerObjetivosVenta2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion dispatcher for ObtenerObjetivosVenta2. A missing handler means the outcome is
        /// ignored.
        /// </summary>
        private void OnObtenerObjetivosVenta2OperationCompleted(object arg) {
            if ((this.obtenerObjetivosVenta2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.obtenerObjetivosVenta2Completed(this, new ObtenerObjetivosVenta2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Registration call that returns base64-decoded bytes and takes nine wrapped parameters in
        /// a fixed order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicios.vendor.example/neoxventas/Ventas/RegistracionV2", RequestNamespace="http://servicios.vendor.example/neoxventas/Ventas", ResponseNamespace="http://servicios.vendor.example/neoxventas/Ventas", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] RegistracionV2(string nroClienteVendedor, string CUIT, string email, string nombre, string apellido, int empresaID, decimal descuento, decimal incremento, string nombreEquipo) {
            // All nine values are placed in declaration order. Swapping descuento and incremento,
            // both decimal, would still serialize without error but send each value under the
            // other's element name.
            object[] results = this.Invoke("RegistracionV2", new object[] {
                        nroClienteVendedor,
                        CUIT,
                        email,
                        nombre,
                        apellido,
                        empresaID,
                        descuento,
                        incremento,
                        nombreEquipo});
            // Returns the base64-decoded byte array from the single response element.
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Shortcut overload that appends a null userState to the nine arguments.
        /// </summary>
        public void RegistracionV2Async(string nroClienteVendedor, string CUIT, string email, string nombre, string apellido, int empresaID, decimal descuento, decimal incremento, string nombreEquipo) {
            this.RegistracionV2Async(nroClienteVendedor, CUIT, email, nombre, apellido, empresaID, descuento, incremento, nombreEquipo, null);
        }
        
        /// <summary>
        /// Background version of RegistracionV2. It shares the attributed method's metadata through
        /// the "RegistracionV2" name string.
        /// </summary>
        public void RegistracionV2Async(string nroClienteVendedor, string CUIT, string email, string nombre, string apellido, int empresaID, decimal descuento, decimal incremento, string nombreEquipo, object userState) {
            if ((this.RegistracionV2OperationCompleted == null)) {
                this.RegistracionV2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnRegistracionV2OperationCompleted);
            }
            // The argument array repeats the same nine-value order as the blocking call. Any
            // change to the signature must be made in both places.
            this.InvokeAsync("RegistracionV2", new object[] {
                        nroClienteVendedor,
                        CUIT,
                        email,
                        nombre,
                        apellido,
                        empresaID,
                        descuento,
                        incremento,
                        nombreEquipo}, this.RegistracionV2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises registracionV2Completed with the returned bytes, or with the error or
        /// cancellation state, when a handler is subscribed.
        /// </summary>
        private void OnRegistracionV2OperationCompleted(object arg) {
            if ((this.registracionV2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.registracionV2Completed(this, new RegistracionV2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Login operation taking email, clave and nombreEquipo as wrapped elements. The response
        /// is a single string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicios.vendor.example/neoxventas/Ventas/Login", RequestNamespace="http://servicios.vendor.example/neoxventas/Ventas", ResponseNamespace="http://servicios.vendor.example/neoxventas/Ventas", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Login(string email, string clave, string nombreEquipo) {
            // Blocking login request. A SOAP fault or network error surfaces as an exception from
            // Invoke.
            object[] results = this.Invoke("Login", new object[] {
                        email,
                        clave,
                        nombreEquipo});
            // Returns the string response. Its format is decided by the server and is passed to
            // the caller as it is.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Delegates with a null userState to the full LoginAsync overload.
        /// </summary>
        public void LoginAsync(string email, string clave, string nombreEquipo) {
            this.LoginAsync(email, clave, nombreEquipo, null);
        }
        
        /// <summary>
        /// Async login. The delegate is cached in LoginOperationCompleted on first use.
        /// </summary>
        public void LoginAsync(string email, string clave, string nombreEquipo, object userState) {
            if ((this.LoginOperationCompleted == null)) {
                this.LoginOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLoginOperationCompleted);
            }
            // email, clave and nombreEquipo are sent in this order, matching the wrapped element
            // order of Login.
            this.InvokeAsync("Login", new object[] {
                        email,
                        clave,
                        nombreEquipo}, this.LoginOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for Login. If no handler is attached, the result and any error are
        /// dropped.
        /// </summary>
        private void OnLoginOperationCompleted(object arg) {
            if ((this.loginCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.loginCompleted(this, new LoginCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Operation returning a boolean. It takes a user ID plus the current and new email values
        /// and the device name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicios.vendor.example/neoxventas/Ventas/ObtenerClave", RequestNamespace="http://servicios.vendor.example/neoxventas/Ventas", ResponseNamespace="http://servicios.vendor.example/neoxventas/Ventas", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ObtenerClave(int usuarioID, string emailActual, string emailNuevo, string nombreEquipo) {
            // Argument order is usuarioID, emailActual, emailNuevo, nombreEquipo. The two email
            // strings are easy to swap by mistake, and nothing would catch it at compile time.
            object[] results = this.Invoke("ObtenerClave", new object[] {
                        usuarioID,
                        emailActual,
                        emailNuevo,
                        nombreEquipo});
            // results[0] is unboxed to bool. The cast requires the deserialized element to be a
            // Boolean.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Null-userState convenience overload for ObtenerClaveAsync.
        /// </summary>
        public void ObtenerClaveAsync(int usuarioID, string emailActual, string emailNuevo, string nombreEquipo) {
            this.ObtenerClaveAsync(usuarioID, emailActual, emailNuevo, nombreEquipo, null);
        }
        
        /// <summary>
        /// Asynchronous form of ObtenerClave, following the cache-then-InvokeAsync pattern.
        /// </summary>
        public void ObtenerClaveAsync(int usuarioID, string emailActual, string emailNuevo, string nombreEquipo, object userState) {
            if ((this.ObtenerClaveOperationCompleted == null)) {
                this.ObtenerClaveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObtenerClaveOperationCompleted);
            }
            // Keeps emailActual before emailNuevo, matching the attributed method.
            this.InvokeAsync("ObtenerClave", new object[] {
                        usuarioID,
                        emailActual,
                        emailNuevo,
                        nombreEquipo}, this.ObtenerClaveOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the completion in ObtenerClaveCompletedEventArgs and raises obtenerClaveCompleted
        /// when someone is listening.
        /// </summary>
        private void OnObtenerClaveOperationCompleted(object arg) {
            if ((this.obtenerClaveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.obtenerClaveCompleted(this, new ObtenerClaveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Token-based update. cli is marked base64Binary, so the byte array is sent as base64 text
        /// inside its element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicios.vendor.example/neoxventas/Ventas/ActualizarCliente2", RequestNamespace="http://servicios.vendor.example/neoxventas/Ventas", ResponseNamespace="http://servicios.vendor.example/neoxventas/Ventas", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarCliente2(string token, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] cli, string nombreEquipo) {
            // Parameter order is token, cli, nombreEquipo. The byte array is encoded only at
            // serialization time.
            object[] results = this.Invoke("ActualizarCliente2", new object[] {
                        token,
                        cli,
                        nombreEquipo});
            // Returns the boolean response, unboxed from results[0].
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Fills in a null userState and forwards to the full async overload.
        /// </summary>
        public void ActualizarCliente2Async(string token, byte[] cli, string nombreEquipo) {
            this.ActualizarCliente2Async(token, cli, nombreEquipo, null);
        }
        
        /// <summary>
        /// Asynchronous ActualizarCliente2. The name string carries the base64Binary marking of cli
        /// over from the blocking method's attribute.
        /// </summary>
        public void ActualizarCliente2Async(string token, byte[] cli, string nombreEquipo, object userState) {
            if ((this.ActualizarCliente2OperationCompleted == null)) {
                this.ActualizarCliente2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarCliente2OperationCompleted);
            }
            // The same three values in the same order as the blocking call.
            this.InvokeAsync("ActualizarCliente2", new object[] {
                        token,
                        cli,
                        nombreEquipo}, this.ActualizarCliente2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises actualizarCliente2Completed with the boolean outcome, or with the error or
        /// cancellation state.
        /// </summary>
        private void OnActualizarCliente2OperationCompleted(object arg) {
            if ((this.actualizarCliente2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.actualizarCliente2Completed(this, new ActualizarCliente2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Password-change operation. It sends the email, current and new values and the device
        /// name, and returns a string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicios.vendor.example/neoxventas/Ventas/CambioClave", RequestNamespace="http://servicios.vendor.example/neoxventas/Ventas", ResponseNamespace="http://servicios.vendor.example/neoxventas/Ventas", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CambioClave(string email, string claveactual, string clavenueva, string nombreEquipo) {
            // Argument order is email, claveactual, clavenueva, nombreEquipo. The two key strings
            // must not be swapped, because both are plain strings and the compiler can't catch the
            // mistake.
            object[] results = this.Invoke("CambioClave", new object[] {
                        email,
                        claveactual,
                        clavenueva,
                        nombreEquipo});
            // Returns the response string from results[0] without interpreting it.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null-userState overload of CambioClaveAsync.
        /// </summary>
        public void CambioClaveAsync(string email, string claveactual, string clavenueva, string nombreEquipo) {
            this.CambioClaveAsync(email, claveactual, clavenueva, nombreEquipo, null);
        }
        
        /// <summary>
        /// Background password change, using the lazily cached CambioClaveOperationCompleted
        /// callback.
        /// </summary>
        public void CambioClaveAsync(string email, string claveactual, string clavenueva, string nombreEquipo, object userState) {
            if ((this.CambioClaveOperationCompleted == null)) {
                this.CambioClaveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCambioClaveOperationCompleted);
            }
            // Same four-value order as the blocking CambioClave.
            this.InvokeAsync("CambioClave", new object[] {
                        email,
                        claveactual,
                        clavenueva,
                        nombreEquipo}, this.CambioClaveOperationCompleted, userState);
        }
        
        /// <summary>
        /// Posts the outcome to cambioClaveCompleted subscribers, if any.
        /// </summary>
        private void OnCambioClaveOperationCompleted(object arg) {
            if ((this.cambioClaveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.cambioClaveCompleted(this, new CambioClaveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Boolean operation. Here email comes before usuarioID, the reverse of most user-ID calls
        /// in this class.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicios.vendor.example/neoxventas/Ventas/OlvideMiClave", RequestNamespace="http://servicios.vendor.example/neoxventas/Ventas", ResponseNamespace="http://servicios.vendor.example/neoxventas/Ventas", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool OlvideMiClave(string email, int usuarioID, string nombreEquipo) {
            // The array follows this method's own order: email, then usuarioID, then nombreEquipo.
            object[] results = this.Invoke("OlvideMiClave", new object[] {
                        email,
                        usuarioID,
                        nombreEquipo});
            // The boolean response is unboxed from results[0].
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void OlvideMiClaveAsync(string email, int usuarioID, string nombreEquipo) {
            this.OlvideMiClaveAsync(email, usuarioID, nombreEquipo, null);
        }
        
        /// <summary>
        /// Async OlvideMiClave. It must keep email before usuarioID to match the SOAP element
        /// order.
        /// </summary>
        public void OlvideMiClaveAsync(string email, int usuarioID, string nombreEquipo, object userState) {
            if ((this.OlvideMiClaveOperationCompleted == null)) {
                this.OlvideMiClaveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOlvideMiClaveOperationCompleted);
            }
            // Sends the three values and registers the cached callback and userState for
            // completion.
            this.InvokeAsync("OlvideMiClave", new object[] {
                        email,
                        usuarioID,
                        nombreEquipo}, this.OlvideMiClaveOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises olvideMiClaveCompleted with the typed args when a handler exists.
        /// </summary>
        private void OnOlvideMiClaveOperationCompleted(object arg) {
            if ((this.olvideMiClaveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.olvideMiClaveCompleted(this, new OlvideMiClaveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Token-based catalog download returning base64-decoded bytes. ultimaActualizacion is
        /// nillable, so null is sent as an xsi:nil element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicios.vendor.example/neoxventas/Ventas/DescargarCatalogo5", RequestNamespace="http://servicios.vendor.example/neoxventas/Ventas", ResponseNamespace="http://servicios.vendor.example/neoxventas/Ventas", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] DescargarCatalogo5(string token, string nombreEquipo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> ultimaActualizacion) {
            // token, nombreEquipo and ultimaActualizacion go in that order. Unlike
            // DescargarCatalogo4, there is no user ID or email.
            object[] results = this.Invoke("DescargarCatalogo5", new object[] {
                        token,
                        nombreEquipo,
                        ultimaActualizacion});
            // Returns the decoded byte array.
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Null-userState shortcut to the full DescargarCatalogo5Async overload.
        /// </summary>
        public void DescargarCatalogo5Async(string token, string nombreEquipo, System.Nullable<System.DateTime> ultimaActualizacion) {
            this.DescargarCatalogo5Async(token, nombreEquipo, ultimaActualizacion, null);
        }
        
        /// <summary>
        /// Background catalog download. The name string picks the DescargarCatalogo5 metadata,
        /// including the nillable date and the base64 return.
        /// </summary>
        public void DescargarCatalogo5Async(string token, string nombreEquipo, System.Nullable<System.DateTime> ultimaActualizacion, object userState) {
            if ((this.DescargarCatalogo5OperationCompleted == null)) {
                this.DescargarCatalogo5OperationCompleted = new System.Threading.SendOrPostCallback(this.OnDescargarCatalogo5OperationCompleted);
            }
            // The same three-value order as the blocking method.
            this.InvokeAsync("DescargarCatalogo5", new object[] {
                        token,
                        nombreEquipo,
                        ultimaActualizacion}, this.DescargarCatalogo5OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises descargarCatalogo5Completed with the bytes or error state when subscribed.
        /// </summary>
        private void OnDescargarCatalogo5OperationCompleted(object arg) {
            if ((this.descargarCatalogo5Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.descargarCatalogo5Completed(this, new DescargarCatalogo5CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Adds versionBriletia after ultimaActualizacion. The four values must stay in that order in
        /// every argument array for DescargarCatalogo6.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicios.vendor.example/neoxventas/Ventas/DescargarCatalogo6", RequestNamespace="http://servicios.vendor.example/neoxventas/Ventas", ResponseNamespace="http://servicios.vendor.example/neoxventas/Ventas", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] DescargarCatalogo6(string token, string nombreEquipo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> ultimaActualizacion, string versionBriletia) {
            // The nullable date is third. A null ultimaActualizacion still produces a nil element,
            // so the fourth string value keeps its own element.
            object[] results = this.Invoke("DescargarCatalogo6", new object[] {
                        token,
                        nombreEquipo,
                        ultimaActualizacion,
                        versionBriletia});
            // The base64 response element is decoded into the returned byte array.
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState to the five-argument overload.
        /// </summary>
        public void DescargarCatalogo6Async(string token, string nombreEquipo, System.Nullable<System.DateTime> ultimaActualizacion, string versionBriletia) {
            this.DescargarCatalogo6Async(token, nombreEquipo, ultimaActualizacion, versionBriletia, null);
        }
        
        /// <summary>
        /// Async DescargarCatalogo6. The "DescargarCatalogo6" string links it to the four-parameter
        /// metadata and the base64 return of the blocking method.
        /// </summary>
        public void DescargarCatalogo6Async(string token, string nombreEquipo, System.Nullable<System.DateTime> ultimaActualizacion, string versionBriletia, object userState) {
            if ((this.DescargarCatalogo6OperationCompleted == null)) {
                this.DescargarCatalogo6OperationCompleted = new System.Threading.SendOrPostCallback(this.OnDescargarCatalogo6OperationCompleted);
            }
            // The argument array must repeat the blocking method's four-value order exactly.
            this.InvokeAsync("DescargarCatalogo6", new object[] {
                        token,
                        nombreEquipo,
                        ultimaActualizacion,
                        versionBriletia}, this.DescargarCatalogo6OperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the DescargarCatalogo6 outcome to descargarCatalogo6Completed subscribers, if
        /// any are attached.
        /// </summary>
        private void OnDescargarCatalogo6OperationCompleted(object arg) {
            if ((this.descargarCatalogo6Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.descargarCatalogo6Completed(this, new DescargarCatalogo6CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Token-based operation returning a single string, with token and nombreEquipo as its two
        /// wrapped elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicios.vendor.example/neoxventas/Ventas/ObtenerCatalogosDigitales2", RequestNamespace="http://servicios.vendor.example/neoxventas/Ventas", ResponseNamespace="http://servicios.vendor.example/neoxventas/Ventas", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ObtenerCatalogosDigitales2(string token, string nombreEquipo) {
            // The two values are sent in declaration order.
            object[] results = this.Invoke("ObtenerCatalogosDigitales2", new object[] {
                        token,
                        nombreEquipo});
            // Returns the string response from results[0].
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ObtenerCatalogosDigitales2Async(string token, string nombreEquipo) {
            this.ObtenerCatalogosDigitales2Async(token, nombreEquipo, null);
        }
        
        /// <summary>
        /// Async ObtenerCatalogosDigitales2, with the same lazily cached callback pattern.
        /// </summary>
        public void ObtenerCatalogosDigitales2Async(string token, string nombreEquipo, object userState) {
            if ((this.ObtenerCatalogosDigitales2OperationCompleted == null)) {
                this.ObtenerCatalogosDigitales2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnObtenerCatalogosDigitales2OperationCompleted);
            }
            // token, then nombreEquipo, matching the blocking call.
            this.InvokeAsync("ObtenerCatalogosDigitales2", new object[] {
                        token,
                        nombreEquipo}, this.ObtenerCatalogosDigitales2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises obtenerCatalogosDigitales2Completed when a handler is attached. Otherwise the
        /// result is discarded.
        /// </summary>
        private void OnObtenerCatalogosDigitales2OperationCompleted(object arg) {
            if ((this.obtenerCatalogosDigitales2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.obtenerCatalogosDigitales2Completed(this, new ObtenerCatalogosDigitales2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Statement query by token and numeric clienteId. The response is a string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicios.vendor.example/neoxventas/Ventas/ObtenerCuentaCorriente2", RequestNamespace="http://servicios.vendor.example/neoxventas/Ventas", ResponseNamespace="http://servicios.vendor.example/neoxventas/Ventas", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ObtenerCuentaCorriente2(string token, int clienteId, string nombreEquipo) {
            // clienteId is an int, so it is always sent as an xsd:int element between token and
            // nombreEquipo.
            object[] results = this.Invoke("ObtenerCuentaCorriente2", new object[] {
                        token,
                        clienteId,
                        nombreEquipo});
            // Returns the response string as it is.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null-userState overload of ObtenerCuentaCorriente2Async.
        /// </summary>
        public void ObtenerCuentaCorriente2Async(string token, int clienteId, string nombreEquipo) {
            this.ObtenerCuentaCorriente2Async(token, clienteId, nombreEquipo, null);
        }
        
        /// <summary>
        /// Background form of ObtenerCuentaCorriente2, which uses the shared metadata under its
        /// name string.
        /// </summary>
        public void ObtenerCuentaCorriente2Async(string token, int clienteId, string nombreEquipo, object userState) {
            if ((this.ObtenerCuentaCorriente2OperationCompleted == null)) {
                this.ObtenerCuentaCorriente2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnObtenerCuentaCorriente2OperationCompleted);
            }
            // The same token, clienteId, nombreEquipo order as the blocking method.
            this.InvokeAsync("ObtenerCuentaCorriente2", new object[] {
                        token,
                        clienteId,
                        nombreEquipo}, this.ObtenerCuentaCorriente2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the completion to obtenerCuentaCorriente2Completed subscribers.
        /// </summary>
        private void OnObtenerCuentaCorriente2OperationCompleted(object arg) {
            if ((this.obtenerCuentaCorriente2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.obtenerCuentaCorriente2Completed(this, new ObtenerCuentaCorriente2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Detail query. It adds a string numero after clienteId, and the four values form the
        /// wrapped request in declaration order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicios.vendor.example/neoxventas/Ventas/ObtenerCuentaCorrienteDetalle2", RequestNamespace="http://servicios.vendor.example/neoxventas/Ventas", ResponseNamespace="http://servicios.vendor.example/neoxventas/Ventas", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ObtenerCuentaCorrienteDetalle2(string token, int clienteId, string numero, string nombreEquipo) {
            // The order token, clienteId, numero, nombreEquipo must match the signature. numero
            // and nombreEquipo are both strings, so swapping them would go unnoticed at compile
            // time.
            object[] results = this.Invoke("ObtenerCuentaCorrienteDetalle2", new object[] {
                        token,
                        clienteId,
                        numero,
                        nombreEquipo});
            // Returns the single string response from results[0].
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Shortcut overload that passes a null userState.
        /// </summary>
        public void ObtenerCuentaCorrienteDetalle2Async(string token, int clienteId, string numero, string nombreEquipo) {
            this.ObtenerCuentaCorrienteDetalle2Async(token, clienteId, numero, nombreEquipo, null);
        }
        
        /// <summary>
        /// Asynchronous detail query. The callback delegate is created on first use and cached.
        /// </summary>
        public void ObtenerCuentaCorrienteDetalle2Async(string token, int clienteId, string numero, string nombreEquipo, object userState) {
            if ((this.ObtenerCuentaCorrienteDetalle2OperationCompleted == null)) {
                this.ObtenerCuentaCorrienteDetalle2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnObtenerCuentaCorrienteDetalle2OperationCompleted);
            }
            // The four values are repeated in the blocking method's order, and the cached callback
            // and userState are passed to InvokeAsync.
            this.InvokeAsync("ObtenerCuentaCorrienteDetalle2", new object[] {
                        token,
                        clienteId,
                        numero,
                        nombreEquipo}, this.ObtenerCuentaCorrienteDetalle2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Last completion hook in the class. It follows the same unwrap-and-raise pattern as the
        /// others.
        /// </summary>
        private void OnObtenerCuentaCorrienteDetalle2OperationCompleted(object arg) {
            // The event is raised only if a handler is attached. Otherwise the detail result, or
            // its error, is not seen by anyone.
            if ((this.obtenerCuentaCorrienteDetalle2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.obtenerCuentaCorrienteDetalle2Completed(this, new ObtenerCuentaCorrienteDetalle2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
