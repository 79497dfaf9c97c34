/*
 * Exposes the remote operations of a sales SOAP service as typed C# methods on a
 * SoapHttpClientProtocol client. The operations cover account statements, digital catalogs,
 * payment orders and their approval, rejection and voiding, reported deposits, unsettled receipts
 * and values, settlements, and PDF and catalog downloads. The operations follow one pattern. A
 * blocking method passes its arguments by position to Invoke and casts the first result. An Async
 * overload forwards a null userState, and a fuller Async overload lazily creates a per-operation
 * SendOrPostCallback field and calls InvokeAsync. When the call finishes, the matching
 * On...OperationCompleted handler unpacks InvokeCompletedEventArgs into that operation's Completed
 * event.
 */
namespace Briletia.Ventas.Cliente.JALTATOR.Ventas {
    public partial class Ventas : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicios.proveedor.example/neoxventas/Ventas/ObtenerCuentaCorriente", RequestNamespace="http://servicios.proveedor.example/neoxventas/Ventas", ResponseNamespace="http://servicios.proveedor.example/neoxventas/Ventas", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ObtenerCuentaCorriente(int usuarioID, int clienteID) {
            // Invoke sends the request and blocks the calling thread until the response arrives or
            // the client's Timeout elapses. Values are paired with this method's parameters by
            // position, so this array must keep the signature's order. Under the Wrapped, Literal
            // binding each parameter name becomes a child element name of the request wrapper, so
            // renaming usuarioID or clienteID changes what goes over the wire. A SOAP fault from
            // the service surfaces here as an exception, not as a returned value.
            object[] results = this.Invoke("ObtenerCuentaCorriente", new object[] {
                        usuarioID,
                        clienteID});
            // results holds the deserialized return parts in order, and index 0 is the single
            // string this operation returns. Casting null to string is allowed, so a null at index
            // 0 reaches the caller as null rather than throwing.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ObtenerCuentaCorrienteAsync(int usuarioID, int clienteID) {
            // With userState null, the completion event carries no marker, so a handler cannot
            // tell this call from other pending calls of the same operation. Use the longer
            // overload when calls may overlap.
            this.ObtenerCuentaCorrienteAsync(usuarioID, clienteID, null);
        }
        
        /// <remarks/>
        public void ObtenerCuentaCorrienteAsync(int usuarioID, int clienteID, object userState) {
            // The callback is built on first use and kept in the field, so later calls reuse the
            // same delegate instead of allocating one per request.
            if ((this.ObtenerCuentaCorrienteOperationCompleted == null)) {
                // The delegate points at this instance's handler, which is the only step that
                // turns the finished call into the public ObtenerCuentaCorrienteCompleted event.
                this.ObtenerCuentaCorrienteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObtenerCuentaCorrienteOperationCompleted);
            }
            // InvokeAsync returns at once and the request runs in the background. On completion
            // the callback is posted through the synchronization context captured at this call, so
            // a call started on a UI thread reports back on that thread. userState is carried
            // through unchanged and reappears in the event args.
            this.InvokeAsync("ObtenerCuentaCorriente", new object[] {
                        usuarioID,
                        clienteID}, this.ObtenerCuentaCorrienteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs after an asynchronous ObtenerCuentaCorriente call ends, whether it succeeded,
        /// failed or was cancelled. arg is the InvokeCompletedEventArgs built by InvokeAsync.
        /// </summary>
        private void OnObtenerCuentaCorrienteOperationCompleted(object arg) {
            // If no handler is attached, the outcome is dropped, including any error, and nothing
            // reports it. Attach handlers before starting the call.
            if ((this.ObtenerCuentaCorrienteCompleted != null)) {
                // arg is typed object only because SendOrPostCallback takes object. The cast
                // recovers Results, Error, Cancelled and UserState.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array is passed on with Error and Cancelled beside it. A handler
                // should check those two before using the result, because a failed call still
                // raises this event.
                this.ObtenerCuentaCorrienteCompleted(this, new ObtenerCuentaCorrienteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicios.proveedor.example/neoxventas/Ventas/ObtenerCatalogosDigitales", RequestNamespace="http://servicios.proveedor.example/neoxventas/Ventas", ResponseNamespace="http://servicios.proveedor.example/neoxventas/Ventas", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ObtenerCatalogosDigitales(int usuarioID, string email) {
            // The array mirrors the signature: usuarioID, then email. Both the order here and the
            // parameter names must match the elements the service expects inside the
            // ObtenerCatalogosDigitales wrapper.
            object[] results = this.Invoke("ObtenerCatalogosDigitales", new object[] {
                        usuarioID,
                        email});
            // The operation's only return part is a string. It is handed back as is, without
            // parsing.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ObtenerCatalogosDigitalesAsync(int usuarioID, string email) {
            // Forwards to the overload below with a null userState, so overlapping calls to this
            // operation cannot be told apart in the completion event.
            this.ObtenerCatalogosDigitalesAsync(usuarioID, email, null);
        }
        
        /// <remarks/>
        public void ObtenerCatalogosDigitalesAsync(int usuarioID, string email, object userState) {
            // The field starts null and is filled once. After that, every asynchronous call of
            // this operation shares the same callback delegate.
            if ((this.ObtenerCatalogosDigitalesOperationCompleted == null)) {
                this.ObtenerCatalogosDigitalesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObtenerCatalogosDigitalesOperationCompleted);
            }
            // Queues the request without blocking. The outcome comes back only through
            // ObtenerCatalogosDigitalesCompleted, and only if a handler is attached when the
            // callback runs.
            this.InvokeAsync("ObtenerCatalogosDigitales", new object[] {
                        usuarioID,
                        email}, this.ObtenerCatalogosDigitalesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Bridges the background completion to the typed event. The same shape repeats for every
        /// operation in this class, and only the event and args type change.
        /// </summary>
        private void OnObtenerCatalogosDigitalesOperationCompleted(object arg) {
            if ((this.ObtenerCatalogosDigitalesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied into
                // ObtenerCatalogosDigitalesCompletedEventArgs in that order. Keep this order if
                // the call is edited.
                this.ObtenerCatalogosDigitalesCompleted(this, new ObtenerCatalogosDigitalesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicios.proveedor.example/neoxventas/Ventas/NuevaOrdenPago", RequestNamespace="http://servicios.proveedor.example/neoxventas/Ventas", ResponseNamespace="http://servicios.proveedor.example/neoxventas/Ventas", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string NuevaOrdenPago(int usuarioID, string email, string ordenPago) {
            // ordenPago is sent as a plain string element. Any markup it contains is escaped as
            // text by the serializer, so the service receives the string verbatim rather than as
            // nested XML elements.
            object[] results = this.Invoke("NuevaOrdenPago", new object[] {
                        usuarioID,
                        email,
                        ordenPago});
            // The service's reply to a new payment order is a single string at index 0, returned
            // to the caller unchanged.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void NuevaOrdenPagoAsync(int usuarioID, string email, string ordenPago) {
            // Same forwarding pattern: a null userState is supplied and the three request values
            // pass through in the same order.
            this.NuevaOrdenPagoAsync(usuarioID, email, ordenPago, null);
        }
        
        /// <remarks/>
        public void NuevaOrdenPagoAsync(int usuarioID, string email, string ordenPago, object userState) {
            // Lazily creates the completion delegate for NuevaOrdenPago. Because it is stored per
            // operation, the asynchronous calls of different operations never share a handler.
            if ((this.NuevaOrdenPagoOperationCompleted == null)) {
                this.NuevaOrdenPagoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNuevaOrdenPagoOperationCompleted);
            }
            // The positional array here must match the synchronous version's order, usuarioID,
            // email, ordenPago, because both map values to the same NuevaOrdenPago parameters.
            this.InvokeAsync("NuevaOrdenPago", new object[] {
                        usuarioID,
                        email,
                        ordenPago}, this.NuevaOrdenPagoOperationCompleted, userState);
        }
        
        private void OnNuevaOrdenPagoOperationCompleted(object arg) {
            // Without a subscriber, the string the service returned for the new order is discarded
            // along with any error.
            if ((this.NuevaOrdenPagoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The args object carries the raw results array, so a handler reads the reply from
                // it rather than from a return value.
                this.NuevaOrdenPagoCompleted(this, new NuevaOrdenPagoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicios.proveedor.example/neoxventas/Ventas/ObtenerOrdenPago", RequestNamespace="http://servicios.proveedor.example/neoxventas/Ventas", ResponseNamespace="http://servicios.proveedor.example/neoxventas/Ventas", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ObtenerOrdenPago(int usuarioID, string email, int ordenPagoID) {
            // ordenPagoID is an int and is serialized as an integer element, while email stays a
            // string. The three values keep the signature's order.
            object[] results = this.Invoke("ObtenerOrdenPago", new object[] {
                        usuarioID,
                        email,
                        ordenPagoID});
            // The string at index 0 is the service's answer for the requested payment order. It is
            // returned without any check of its content.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ObtenerOrdenPagoAsync(int usuarioID, string email, int ordenPagoID) {
            this.ObtenerOrdenPagoAsync(usuarioID, email, ordenPagoID, null);
        }
        
        /// <remarks/>
        public void ObtenerOrdenPagoAsync(int usuarioID, string email, int ordenPagoID, object userState) {
            // Same one-time delegate creation. Repeated ObtenerOrdenPagoAsync calls all post their
            // completions to the same handler.
            if ((this.ObtenerOrdenPagoOperationCompleted == null)) {
                this.ObtenerOrdenPagoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObtenerOrdenPagoOperationCompleted);
            }
            // The background request sends the same three values as the blocking call. userState
            // is the only way to match each completion to its request.
            this.InvokeAsync("ObtenerOrdenPago", new object[] {
                        usuarioID,
                        email,
                        ordenPagoID}, this.ObtenerOrdenPagoOperationCompleted, userState);
        }
        
        private void OnObtenerOrdenPagoOperationCompleted(object arg) {
            if ((this.ObtenerOrdenPagoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Packs the outcome into ObtenerOrdenPagoCompletedEventArgs and raises the event
                // on the context captured when InvokeAsync was called.
                this.ObtenerOrdenPagoCompleted(this, new ObtenerOrdenPagoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicios.proveedor.example/neoxventas/Ventas/AnularOrdenPago", RequestNamespace="http://servicios.proveedor.example/neoxventas/Ventas", ResponseNamespace="http://servicios.proveedor.example/neoxventas/Ventas", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AnularOrdenPago(int usuarioID, string email, int ordenPagoID, string motivo) {
            // AnularOrdenPago and RechazarOrdenPago take the same four arguments in the same
            // order. Only the operation name string and the SOAPAction differ, so a mistaken name
            // here would silently call the other operation with valid-looking data.
            object[] results = this.Invoke("AnularOrdenPago", new object[] {
                        usuarioID,
                        email,
                        ordenPagoID,
                        motivo});
            // Returns the service's string reply to the voiding request. A SOAP fault raised on
            // the service side never reaches this line, because Invoke throws first.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void AnularOrdenPagoAsync(int usuarioID, string email, int ordenPagoID, string motivo) {
            // Forwards with a null userState and keeps the four values in order, including the
            // motivo text.
            this.AnularOrdenPagoAsync(usuarioID, email, ordenPagoID, motivo, null);
        }
        
        public void AnularOrdenPagoAsync(int usuarioID, string email, int ordenPagoID, string motivo, object userState) {
            // The first AnularOrdenPagoAsync call fills this field. Later calls find it set and
            // skip the allocation.
            if ((this.AnularOrdenPagoOperationCompleted == null)) {
                this.AnularOrdenPagoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAnularOrdenPagoOperationCompleted);
            }
            // The four-value array repeats the blocking call's order. ordenPagoID goes in the
            // third slot and motivo in the fourth.
            this.InvokeAsync("AnularOrdenPago", new object[] {
                        usuarioID,
                        email,
                        ordenPagoID,
                        motivo}, this.AnularOrdenPagoOperationCompleted, userState);
        }
        
        private void OnAnularOrdenPagoOperationCompleted(object arg) {
            if ((this.AnularOrdenPagoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies the finished call's data into AnularOrdenPagoCompletedEventArgs.
                // Cancelled is passed through so a handler can skip reading Results for cancelled
                // calls.
                this.AnularOrdenPagoCompleted(this, new AnularOrdenPagoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The first attribute argument is sent as the SOAPAction header. RequestNamespace sets the
        /// namespace of the request wrapper element, and the response wrapper is read from
        /// ResponseNamespace. Changing either string changes which elements are written and
        /// recognized.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicios.proveedor.example/neoxventas/Ventas/RechazarOrdenPago", RequestNamespace="http://servicios.proveedor.example/neoxventas/Ventas", ResponseNamespace="http://servicios.proveedor.example/neoxventas/Ventas", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string RechazarOrdenPago(int usuarioID, string email, int ordenPagoID, string motivo) {
            // The rejection request sends the same four values as the voiding request: user,
            // email, order id and reason text.
            object[] results = this.Invoke("RechazarOrdenPago", new object[] {
                        usuarioID,
                        email,
                        ordenPagoID,
                        motivo});
            // Returns the string reply at index 0 from the rejection call.
            return ((string)(results[0]));
        }
        
        public void RechazarOrdenPagoAsync(int usuarioID, string email, int ordenPagoID, string motivo) {
            // Passes null as userState, so overlapping rejections started through this overload
            // are indistinguishable in RechazarOrdenPagoCompleted.
            this.RechazarOrdenPagoAsync(usuarioID, email, ordenPagoID, motivo, null);
        }
        
        public void RechazarOrdenPagoAsync(int usuarioID, string email, int ordenPagoID, string motivo, object userState) {
            // Each operation keeps its own callback field. Sharing one between RechazarOrdenPago
            // and AnularOrdenPago would route results to the wrong event.
            if ((this.RechazarOrdenPagoOperationCompleted == null)) {
                this.RechazarOrdenPagoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRechazarOrdenPagoOperationCompleted);
            }
            // Sends the rejection in the background. Any exception from the request is not thrown
            // here but arrives later as Error in the event args.
            this.InvokeAsync("RechazarOrdenPago", new object[] {
                        usuarioID,
                        email,
                        ordenPagoID,
                        motivo}, this.RechazarOrdenPagoOperationCompleted, userState);
        }
        
        private void OnRechazarOrdenPagoOperationCompleted(object arg) {
            if ((this.RechazarOrdenPagoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises RechazarOrdenPagoCompleted with the raw results and the outcome flags.
                // The handler runs on the context captured when the call started.
                this.RechazarOrdenPagoCompleted(this, new RechazarOrdenPagoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Approval takes no reason text, unlike voiding and rejecting. Only usuarioID, email and
        /// ordenPagoID are sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicios.proveedor.example/neoxventas/Ventas/AprobarOrdenPago", RequestNamespace="http://servicios.proveedor.example/neoxventas/Ventas", ResponseNamespace="http://servicios.proveedor.example/neoxventas/Ventas", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AprobarOrdenPago(int usuarioID, string email, int ordenPagoID) {
            // The three values are sent in signature order. The element names come from the
            // parameter names, so they must stay as spelled.
            object[] results = this.Invoke("AprobarOrdenPago", new object[] {
                        usuarioID,
                        email,
                        ordenPagoID});
            // Returns the approval reply string as received.
            return ((string)(results[0]));
        }
        
        public void AprobarOrdenPagoAsync(int usuarioID, string email, int ordenPagoID) {
            this.AprobarOrdenPagoAsync(usuarioID, email, ordenPagoID, null);
        }
        
        public void AprobarOrdenPagoAsync(int usuarioID, string email, int ordenPagoID, object userState) {
            // Lazily builds the completion delegate for AprobarOrdenPago on first asynchronous
            // use.
            if ((this.AprobarOrdenPagoOperationCompleted == null)) {
                this.AprobarOrdenPagoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAprobarOrdenPagoOperationCompleted);
            }
            // Starts the approval without blocking. The result comes back only through
            // AprobarOrdenPagoCompleted.
            this.InvokeAsync("AprobarOrdenPago", new object[] {
                        usuarioID,
                        email,
                        ordenPagoID}, this.AprobarOrdenPagoOperationCompleted, userState);
        }
        
        private void OnAprobarOrdenPagoOperationCompleted(object arg) {
            if ((this.AprobarOrdenPagoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AprobarOrdenPagoCompleted(this, new AprobarOrdenPagoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// desde and hasta are serialized as xs:dateTime values whose text depends on each value's
        /// DateTimeKind. Utc values carry a Z, Local values carry the machine's offset, and
        /// Unspecified values carry no offset. The last parameter is spelled clienteid, and that
        /// exact spelling becomes its element name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicios.proveedor.example/neoxventas/Ventas/ObtenerOrdenes", RequestNamespace="http://servicios.proveedor.example/neoxventas/Ventas", ResponseNamespace="http://servicios.proveedor.example/neoxventas/Ventas", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ObtenerOrdenes(int usuarioID, string email, System.DateTime desde, System.DateTime hasta, int clienteid) {
            // Five values in signature order. Swapping desde and hasta here would send the range
            // reversed with no error on this side.
            object[] results = this.Invoke("ObtenerOrdenes", new object[] {
                        usuarioID,
                        email,
                        desde,
                        hasta,
                        clienteid});
            // The reply for the order range comes back as one string. It is not split or parsed
            // here.
            return ((string)(results[0]));
        }
        
        public void ObtenerOrdenesAsync(int usuarioID, string email, System.DateTime desde, System.DateTime hasta, int clienteid) {
            this.ObtenerOrdenesAsync(usuarioID, email, desde, hasta, clienteid, null);
        }
        
        public void ObtenerOrdenesAsync(int usuarioID, string email, System.DateTime desde, System.DateTime hasta, int clienteid, object userState) {
            // The same one-time delegate setup, for ObtenerOrdenes.
            if ((this.ObtenerOrdenesOperationCompleted == null)) {
                this.ObtenerOrdenesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObtenerOrdenesOperationCompleted);
            }
            // The asynchronous call sends the same two dates and client id as the blocking call.
            // userState tags the request so a handler can match overlapping range queries.
            this.InvokeAsync("ObtenerOrdenes", new object[] {
                        usuarioID,
                        email,
                        desde,
                        hasta,
                        clienteid}, this.ObtenerOrdenesOperationCompleted, userState);
        }
        
        private void OnObtenerOrdenesOperationCompleted(object arg) {
            if ((this.ObtenerOrdenesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises ObtenerOrdenesCompleted. The handler receives the raw results array, not
                // an already extracted string.
                this.ObtenerOrdenesCompleted(this, new ObtenerOrdenesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Lists payment orders awaiting approval. It needs only the user id and email, and there
        /// is no filter argument.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicios.proveedor.example/neoxventas/Ventas/ObtenerOrdenesPagoParaAprobar", RequestNamespace="http://servicios.proveedor.example/neoxventas/Ventas", ResponseNamespace="http://servicios.proveedor.example/neoxventas/Ventas", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ObtenerOrdenesPagoParaAprobar(int usuarioID, string email) {
            // Two values, usuarioID then email, matched by position to the signature.
            object[] results = this.Invoke("ObtenerOrdenesPagoParaAprobar", new object[] {
                        usuarioID,
                        email});
            // The pending-approval list arrives as a single string at index 0.
            return ((string)(results[0]));
        }
        
        public void ObtenerOrdenesPagoParaAprobarAsync(int usuarioID, string email) {
            this.ObtenerOrdenesPagoParaAprobarAsync(usuarioID, email, null);
        }
        
        public void ObtenerOrdenesPagoParaAprobarAsync(int usuarioID, string email, object userState) {
            // Creates the callback delegate for this operation once and reuses it afterwards.
            if ((this.ObtenerOrdenesPagoParaAprobarOperationCompleted == null)) {
                this.ObtenerOrdenesPagoParaAprobarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObtenerOrdenesPagoParaAprobarOperationCompleted);
            }
            // Background version of the same two-value request. Completion is posted back through
            // the stored callback.
            this.InvokeAsync("ObtenerOrdenesPagoParaAprobar", new object[] {
                        usuarioID,
                        email}, this.ObtenerOrdenesPagoParaAprobarOperationCompleted, userState);
        }
        
        private void OnObtenerOrdenesPagoParaAprobarOperationCompleted(object arg) {
            if ((this.ObtenerOrdenesPagoParaAprobarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObtenerOrdenesPagoParaAprobarCompleted(this, new ObtenerOrdenesPagoParaAprobarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A one-way style call: nothing is returned. importe is a decimal and is serialized with
        /// the invariant culture, so the machine's decimal separator does not change the text sent.
        /// fecha follows the same DateTimeKind rules as other DateTime arguments.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicios.proveedor.example/neoxventas/Ventas/InformarDeposito", RequestNamespace="http://servicios.proveedor.example/neoxventas/Ventas", ResponseNamespace="http://servicios.proveedor.example/neoxventas/Ventas", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void InformarDeposito(int usuarioID, string email, decimal importe, System.DateTime fecha, string numero, string banco, string nota) {
            // The array returned by Invoke is not kept because the operation has no return part.
            // Success is shown only by the absence of an exception.
            this.Invoke("InformarDeposito", new object[] {
                        usuarioID,
                        email,
                        importe,
                        fecha,
                        numero,
                        banco,
                        nota});
        }
        
        public void InformarDepositoAsync(int usuarioID, string email, decimal importe, System.DateTime fecha, string numero, string banco, string nota) {
            // Forwards all seven deposit values plus a null userState to the overload below.
            this.InformarDepositoAsync(usuarioID, email, importe, fecha, numero, banco, nota, null);
        }
        
        public void InformarDepositoAsync(int usuarioID, string email, decimal importe, System.DateTime fecha, string numero, string banco, string nota, object userState) {
            // Lazily creates the completion delegate for InformarDeposito.
            if ((this.InformarDepositoOperationCompleted == null)) {
                this.InformarDepositoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInformarDepositoOperationCompleted);
            }
            // The seven values must keep the order importe, fecha, numero, banco, nota after user
            // and email, because they are matched to parameters by position.
            this.InvokeAsync("InformarDeposito", new object[] {
                        usuarioID,
                        email,
                        importe,
                        fecha,
                        numero,
                        banco,
                        nota}, this.InformarDepositoOperationCompleted, userState);
        }
        
        private void OnInformarDepositoOperationCompleted(object arg) {
            if ((this.InformarDepositoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Uses the plain AsyncCompletedEventArgs because there is no result to carry. A
                // handler learns only about Error, Cancelled and UserState.
                this.InformarDepositoCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same deposit report as InformarDeposito, with empresaID appended as the last argument.
        /// Placing empresaID anywhere else in the array would misalign it with the signature.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicios.proveedor.example/neoxventas/Ventas/InformarDepositoPorEmpresa", RequestNamespace="http://servicios.proveedor.example/neoxventas/Ventas", ResponseNamespace="http://servicios.proveedor.example/neoxventas/Ventas", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void InformarDepositoPorEmpresa(int usuarioID, string email, decimal importe, System.DateTime fecha, string numero, string banco, string nota, int empresaID) {
            // Eight values in signature order. As with InformarDeposito, the returned array is
            // ignored because the operation returns nothing.
            this.Invoke("InformarDepositoPorEmpresa", new object[] {
                        usuarioID,
                        email,
                        importe,
                        fecha,
                        numero,
                        banco,
                        nota,
                        empresaID});
        }
        
        public void InformarDepositoPorEmpresaAsync(int usuarioID, string email, decimal importe, System.DateTime fecha, string numero, string banco, string nota, int empresaID) {
            // Forwards with a null userState and keeps empresaID last.
            this.InformarDepositoPorEmpresaAsync(usuarioID, email, importe, fecha, numero, banco, nota, empresaID, null);
        }
        
        public void InformarDepositoPorEmpresaAsync(int usuarioID, string email, decimal importe, System.DateTime fecha, string numero, string banco, string nota, int empresaID, object userState) {
            // Separate callback field from InformarDeposito, so the two deposit events stay
            // independent.
            if ((this.InformarDepositoPorEmpresaOperationCompleted == null)) {
                this.InformarDepositoPorEmpresaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInformarDepositoPorEmpresaOperationCompleted);
            }
            // Background deposit report for a given company id. Failures appear only as Error in
            // InformarDepositoPorEmpresaCompleted.
            this.InvokeAsync("InformarDepositoPorEmpresa", new object[] {
                        usuarioID,
                        email,
                        importe,
                        fecha,
                        numero,
                        banco,
                        nota,
                        empresaID}, this.InformarDepositoPorEmpresaOperationCompleted, userState);
        }
        
        private void OnInformarDepositoPorEmpresaOperationCompleted(object arg) {
            if ((this.InformarDepositoPorEmpresaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // As with the other void operations, only the outcome flags and userState are
                // forwarded, with no results array.
                this.InformarDepositoPorEmpresaCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Queries deposits that were reported but not yet settled for the given user. The reply is
        /// a single string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicios.proveedor.example/neoxventas/Ventas/ObtenerDepositosInformadosSinRendir", RequestNamespace="http://servicios.proveedor.example/neoxventas/Ventas", ResponseNamespace="http://servicios.proveedor.example/neoxventas/Ventas", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ObtenerDepositosInformadosSinRendir(int usuarioID, string email) {
            // Two values, matched by position: usuarioID, email.
            object[] results = this.Invoke("ObtenerDepositosInformadosSinRendir", new object[] {
                        usuarioID,
                        email});
            return ((string)(results[0]));
        }
        
        public void ObtenerDepositosInformadosSinRendirAsync(int usuarioID, string email) {
            this.ObtenerDepositosInformadosSinRendirAsync(usuarioID, email, null);
        }
        
        public void ObtenerDepositosInformadosSinRendirAsync(int usuarioID, string email, object userState) {
            // One-time creation of the completion delegate for this query.
            if ((this.ObtenerDepositosInformadosSinRendirOperationCompleted == null)) {
                this.ObtenerDepositosInformadosSinRendirOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObtenerDepositosInformadosSinRendirOperationCompleted);
            }
            // Runs the query in the background and posts the string result back through the stored
            // callback.
            this.InvokeAsync("ObtenerDepositosInformadosSinRendir", new object[] {
                        usuarioID,
                        email}, this.ObtenerDepositosInformadosSinRendirOperationCompleted, userState);
        }
        
        private void OnObtenerDepositosInformadosSinRendirOperationCompleted(object arg) {
            if ((this.ObtenerDepositosInformadosSinRendirCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the typed event with the raw results so the handler can read the
                // unsettled-deposit reply.
                this.ObtenerDepositosInformadosSinRendirCompleted(this, new ObtenerDepositosInformadosSinRendirCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The per-company variant of the unsettled-deposit query. empresaID is sent as a third
        /// element after user and email.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicios.proveedor.example/neoxventas/Ventas/ObtenerDepositosInformadosSinRendirPorEmpresa", RequestNamespace="http://servicios.proveedor.example/neoxventas/Ventas", ResponseNamespace="http://servicios.proveedor.example/neoxventas/Ventas", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ObtenerDepositosInformadosSinRendirPorEmpresa(int usuarioID, string email, int empresaID) {
            // Three values in the order usuarioID, email, empresaID.
            object[] results = this.Invoke("ObtenerDepositosInformadosSinRendirPorEmpresa", new object[] {
                        usuarioID,
                        email,
                        empresaID});
            return ((string)(results[0]));
        }
        
        public void ObtenerDepositosInformadosSinRendirPorEmpresaAsync(int usuarioID, string email, int empresaID) {
            this.ObtenerDepositosInformadosSinRendirPorEmpresaAsync(usuarioID, email, empresaID, null);
        }
        
        public void ObtenerDepositosInformadosSinRendirPorEmpresaAsync(int usuarioID, string email, int empresaID, object userState) {
            // Keeps a dedicated delegate, apart from the company-less query, so each query raises
            // its own event.
            if ((this.ObtenerDepositosInformadosSinRendirPorEmpresaOperationCompleted == null)) {
                this.ObtenerDepositosInformadosSinRendirPorEmpresaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObtenerDepositosInformadosSinRendirPorEmpresaOperationCompleted);
            }
            // Background call carrying the same three values. userState distinguishes requests for
            // different companies when they overlap.
            this.InvokeAsync("ObtenerDepositosInformadosSinRendirPorEmpresa", new object[] {
                        usuarioID,
                        email,
                        empresaID}, this.ObtenerDepositosInformadosSinRendirPorEmpresaOperationCompleted, userState);
        }
        
        private void OnObtenerDepositosInformadosSinRendirPorEmpresaOperationCompleted(object arg) {
            if ((this.ObtenerDepositosInformadosSinRendirPorEmpresaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObtenerDepositosInformadosSinRendirPorEmpresaCompleted(this, new ObtenerDepositosInformadosSinRendirPorEmpresaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Retrieves receipts not yet included in a settlement. The string reply can be used to
        /// pick the ids later sent as recibosID to GenerarRendicion.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicios.proveedor.example/neoxventas/Ventas/ObtenerRecibosSinRendir", RequestNamespace="http://servicios.proveedor.example/neoxventas/Ventas", ResponseNamespace="http://servicios.proveedor.example/neoxventas/Ventas", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ObtenerRecibosSinRendir(int usuarioID, string email) {
            // Two values in signature order, the same request shape as the other unsettled-item
            // queries.
            object[] results = this.Invoke("ObtenerRecibosSinRendir", new object[] {
                        usuarioID,
                        email});
            return ((string)(results[0]));
        }
        
        public void ObtenerRecibosSinRendirAsync(int usuarioID, string email) {
            this.ObtenerRecibosSinRendirAsync(usuarioID, email, null);
        }
        
        public void ObtenerRecibosSinRendirAsync(int usuarioID, string email, object userState) {
            // One-time delegate creation for ObtenerRecibosSinRendir.
            if ((this.ObtenerRecibosSinRendirOperationCompleted == null)) {
                this.ObtenerRecibosSinRendirOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObtenerRecibosSinRendirOperationCompleted);
            }
            // Starts the receipt query without blocking.
            this.InvokeAsync("ObtenerRecibosSinRendir", new object[] {
                        usuarioID,
                        email}, this.ObtenerRecibosSinRendirOperationCompleted, userState);
        }
        
        private void OnObtenerRecibosSinRendirOperationCompleted(object arg) {
            if ((this.ObtenerRecibosSinRendirCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObtenerRecibosSinRendirCompleted(this, new ObtenerRecibosSinRendirCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Retrieves unsettled values for the user. It has the same request and reply shape as the
        /// receipt query.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicios.proveedor.example/neoxventas/Ventas/ObtenerValoresSinRendir", RequestNamespace="http://servicios.proveedor.example/neoxventas/Ventas", ResponseNamespace="http://servicios.proveedor.example/neoxventas/Ventas", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ObtenerValoresSinRendir(int usuarioID, string email) {
            // Two values, usuarioID then email.
            object[] results = this.Invoke("ObtenerValoresSinRendir", new object[] {
                        usuarioID,
                        email});
            return ((string)(results[0]));
        }
        
        public void ObtenerValoresSinRendirAsync(int usuarioID, string email) {
            this.ObtenerValoresSinRendirAsync(usuarioID, email, null);
        }
        
        public void ObtenerValoresSinRendirAsync(int usuarioID, string email, object userState) {
            // Creates the completion delegate once for this query.
            if ((this.ObtenerValoresSinRendirOperationCompleted == null)) {
                this.ObtenerValoresSinRendirOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObtenerValoresSinRendirOperationCompleted);
            }
            // Background variant. Completion arrives through ObtenerValoresSinRendirCompleted.
            this.InvokeAsync("ObtenerValoresSinRendir", new object[] {
                        usuarioID,
                        email}, this.ObtenerValoresSinRendirOperationCompleted, userState);
        }
        
        private void OnObtenerValoresSinRendirOperationCompleted(object arg) {
            if ((this.ObtenerValoresSinRendirCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObtenerValoresSinRendirCompleted(this, new ObtenerValoresSinRendirCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// recibosID is serialized as a wrapper element holding one child per id in array order, so
        /// an empty array sends an empty wrapper. efectivo and retencionACuenta are decimals
        /// written in invariant culture. numeroEnvio is a plain string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicios.proveedor.example/neoxventas/Ventas/GenerarRendicion", RequestNamespace="http://servicios.proveedor.example/neoxventas/Ventas", ResponseNamespace="http://servicios.proveedor.example/neoxventas/Ventas", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GenerarRendicion(int usuarioID, string email, int[] recibosID, decimal efectivo, decimal retencionACuenta, string numeroEnvio) {
            // Six values in signature order. The id array is passed as one object, not spread
            // across slots.
            object[] results = this.Invoke("GenerarRendicion", new object[] {
                        usuarioID,
                        email,
                        recibosID,
                        efectivo,
                        retencionACuenta,
                        numeroEnvio});
            // The result is unboxed to int. This requires index 0 to hold a boxed int exactly, and
            // a null there would throw NullReferenceException.
            return ((int)(results[0]));
        }
        
        public void GenerarRendicionAsync(int usuarioID, string email, int[] recibosID, decimal efectivo, decimal retencionACuenta, string numeroEnvio) {
            // Forwards the receipt ids, amounts and shipment number with a null userState.
            this.GenerarRendicionAsync(usuarioID, email, recibosID, efectivo, retencionACuenta, numeroEnvio, null);
        }
        
        public void GenerarRendicionAsync(int usuarioID, string email, int[] recibosID, decimal efectivo, decimal retencionACuenta, string numeroEnvio, object userState) {
            // One-time delegate creation for GenerarRendicion.
            if ((this.GenerarRendicionOperationCompleted == null)) {
                this.GenerarRendicionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGenerarRendicionOperationCompleted);
            }
            // Background settlement request. The new int result reaches the handler inside the
            // results array.
            this.InvokeAsync("GenerarRendicion", new object[] {
                        usuarioID,
                        email,
                        recibosID,
                        efectivo,
                        retencionACuenta,
                        numeroEnvio}, this.GenerarRendicionOperationCompleted, userState);
        }
        
        private void OnGenerarRendicionOperationCompleted(object arg) {
            if ((this.GenerarRendicionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the raw results to GenerarRendicionCompletedEventArgs, which holds the
                // settlement's int reply for the handler.
                this.GenerarRendicionCompleted(this, new GenerarRendicionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Extends GenerarRendicion with depositosID, a second id array sent last. Each array
        /// becomes its own wrapper element with one child per id.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicios.proveedor.example/neoxventas/Ventas/GenerarRendicion2", RequestNamespace="http://servicios.proveedor.example/neoxventas/Ventas", ResponseNamespace="http://servicios.proveedor.example/neoxventas/Ventas", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GenerarRendicion2(int usuarioID, string email, int[] recibosID, decimal efectivo, decimal retencionACuenta, string numeroEnvio, int[] depositosID) {
            // Seven values in signature order. The two arrays go in the third and seventh slots,
            // so swapping them would send receipts as deposits.
            object[] results = this.Invoke("GenerarRendicion2", new object[] {
                        usuarioID,
                        email,
                        recibosID,
                        efectivo,
                        retencionACuenta,
                        numeroEnvio,
                        depositosID});
            // Unboxes the int reply at index 0. It follows the same rule as GenerarRendicion: a
            // value of any other type throws here.
            return ((int)(results[0]));
        }
        
        public void GenerarRendicion2Async(int usuarioID, string email, int[] recibosID, decimal efectivo, decimal retencionACuenta, string numeroEnvio, int[] depositosID) {
            // Forwards both id arrays unchanged with a null userState.
            this.GenerarRendicion2Async(usuarioID, email, recibosID, efectivo, retencionACuenta, numeroEnvio, depositosID, null);
        }
        
        public void GenerarRendicion2Async(int usuarioID, string email, int[] recibosID, decimal efectivo, decimal retencionACuenta, string numeroEnvio, int[] depositosID, object userState) {
            // Separate delegate from GenerarRendicion, so the two settlement variants raise
            // different events.
            if ((this.GenerarRendicion2OperationCompleted == null)) {
                this.GenerarRendicion2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGenerarRendicion2OperationCompleted);
            }
            // Background version carrying both arrays in the same positions as the blocking call.
            this.InvokeAsync("GenerarRendicion2", new object[] {
                        usuarioID,
                        email,
                        recibosID,
                        efectivo,
                        retencionACuenta,
                        numeroEnvio,
                        depositosID}, this.GenerarRendicion2OperationCompleted, userState);
        }
        
        private void OnGenerarRendicion2OperationCompleted(object arg) {
            if ((this.GenerarRendicion2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GenerarRendicion2Completed(this, new GenerarRendicion2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The return is declared base64Binary, so the PDF arrives as base64 text and is decoded
        /// into a byte array. The whole document sits in memory at once.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicios.proveedor.example/neoxventas/Ventas/ObtenerReciboEnPDF", RequestNamespace="http://servicios.proveedor.example/neoxventas/Ventas", ResponseNamespace="http://servicios.proveedor.example/neoxventas/Ventas", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] ObtenerReciboEnPDF(int usuarioID, string email, int ordenPagoID, string nombreEquipo) {
            // Four values: user, email, order id, and nombreEquipo as a plain string.
            object[] results = this.Invoke("ObtenerReciboEnPDF", new object[] {
                        usuarioID,
                        email,
                        ordenPagoID,
                        nombreEquipo});
            // Casts the decoded bytes. A null at index 0 passes through the cast as null.
            return ((byte[])(results[0]));
        }
        
        public void ObtenerReciboEnPDFAsync(int usuarioID, string email, int ordenPagoID, string nombreEquipo) {
            this.ObtenerReciboEnPDFAsync(usuarioID, email, ordenPagoID, nombreEquipo, null);
        }
        
        public void ObtenerReciboEnPDFAsync(int usuarioID, string email, int ordenPagoID, string nombreEquipo, object userState) {
            // One-time delegate creation for ObtenerReciboEnPDF.
            if ((this.ObtenerReciboEnPDFOperationCompleted == null)) {
                this.ObtenerReciboEnPDFOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObtenerReciboEnPDFOperationCompleted);
            }
            // Background download of the receipt PDF. The bytes come back inside the results array
            // of the completion event.
            this.InvokeAsync("ObtenerReciboEnPDF", new object[] {
                        usuarioID,
                        email,
                        ordenPagoID,
                        nombreEquipo}, this.ObtenerReciboEnPDFOperationCompleted, userState);
        }
        
        private void OnObtenerReciboEnPDFOperationCompleted(object arg) {
            if ((this.ObtenerReciboEnPDFCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObtenerReciboEnPDFCompleted(this, new ObtenerReciboEnPDFCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same PDF download shape as ObtenerReciboEnPDF, but keyed by rendicionID instead of a
        /// payment order id.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicios.proveedor.example/neoxventas/Ventas/ObtenerRendicionEnPDF", RequestNamespace="http://servicios.proveedor.example/neoxventas/Ventas", ResponseNamespace="http://servicios.proveedor.example/neoxventas/Ventas", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] ObtenerRendicionEnPDF(int usuarioID, string email, int rendicionID, string nombreEquipo) {
            // Four values in signature order, with rendicionID in the third slot.
            object[] results = this.Invoke("ObtenerRendicionEnPDF", new object[] {
                        usuarioID,
                        email,
                        rendicionID,
                        nombreEquipo});
            // Returns the decoded PDF bytes for the settlement.
            return ((byte[])(results[0]));
        }
        
        public void ObtenerRendicionEnPDFAsync(int usuarioID, string email, int rendicionID, string nombreEquipo) {
            this.ObtenerRendicionEnPDFAsync(usuarioID, email, rendicionID, nombreEquipo, null);
        }
        
        public void ObtenerRendicionEnPDFAsync(int usuarioID, string email, int rendicionID, string nombreEquipo, object userState) {
            // Creates the callback once for ObtenerRendicionEnPDF.
            if ((this.ObtenerRendicionEnPDFOperationCompleted == null)) {
                this.ObtenerRendicionEnPDFOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObtenerRendicionEnPDFOperationCompleted);
            }
            // Starts the settlement PDF download in the background.
            this.InvokeAsync("ObtenerRendicionEnPDF", new object[] {
                        usuarioID,
                        email,
                        rendicionID,
                        nombreEquipo}, this.ObtenerRendicionEnPDFOperationCompleted, userState);
        }
        
        private void OnObtenerRendicionEnPDFOperationCompleted(object arg) {
            if ((this.ObtenerRendicionEnPDFCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObtenerRendicionEnPDFCompleted(this, new ObtenerRendicionEnPDFCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Records a dispatch number against a settlement. There is no return part, so only an
        /// exception signals failure.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicios.proveedor.example/neoxventas/Ventas/ActualizarDespachoValoresRendicion", RequestNamespace="http://servicios.proveedor.example/neoxventas/Ventas", ResponseNamespace="http://servicios.proveedor.example/neoxventas/Ventas", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ActualizarDespachoValoresRendicion(int usuarioID, string email, int rendicionID, string numeroDespacho) {
            // Four values in order. The array Invoke returns is discarded because the operation
            // returns nothing.
            this.Invoke("ActualizarDespachoValoresRendicion", new object[] {
                        usuarioID,
                        email,
                        rendicionID,
                        numeroDespacho});
        }
        
        public void ActualizarDespachoValoresRendicionAsync(int usuarioID, string email, int rendicionID, string numeroDespacho) {
            this.ActualizarDespachoValoresRendicionAsync(usuarioID, email, rendicionID, numeroDespacho, null);
        }
        
        public void ActualizarDespachoValoresRendicionAsync(int usuarioID, string email, int rendicionID, string numeroDespacho, object userState) {
            // One-time delegate creation for this void operation.
            if ((this.ActualizarDespachoValoresRendicionOperationCompleted == null)) {
                this.ActualizarDespachoValoresRendicionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDespachoValoresRendicionOperationCompleted);
            }
            // Background version. Completion carries only the outcome flags, not a result.
            this.InvokeAsync("ActualizarDespachoValoresRendicion", new object[] {
                        usuarioID,
                        email,
                        rendicionID,
                        numeroDespacho}, this.ActualizarDespachoValoresRendicionOperationCompleted, userState);
        }
        
        private void OnActualizarDespachoValoresRendicionOperationCompleted(object arg) {
            if ((this.ActualizarDespachoValoresRendicionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Uses plain AsyncCompletedEventArgs, as the other operations without a return
                // value do.
                this.ActualizarDespachoValoresRendicionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// ultimaActualizacion is a nullable DateTime marked IsNullable=true, so null is still sent
        /// as an element flagged xsi:nil rather than left out. The return is base64Binary, decoded
        /// into a byte array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicios.proveedor.example/neoxventas/Ventas/DescargarCatalogo3", RequestNamespace="http://servicios.proveedor.example/neoxventas/Ventas", ResponseNamespace="http://servicios.proveedor.example/neoxventas/Ventas", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] DescargarCatalogo3(int usuarioID, string email, string nombreEquipo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> ultimaActualizacion) {
            // Four values in signature order. A null ultimaActualizacion is boxed as null and
            // serialized as nil.
            object[] results = this.Invoke("DescargarCatalogo3", new object[] {
                        usuarioID,
                        email,
                        nombreEquipo,
                        ultimaActualizacion});
            // Returns the decoded catalog bytes. A null at index 0 passes through the cast
            // unchanged.
            return ((byte[])(results[0]));
        }
        
        public void DescargarCatalogo3Async(int usuarioID, string email, string nombreEquipo, System.Nullable<System.DateTime> ultimaActualizacion) {
            // Forwards the four values to the fuller overload with a null userState, including a
            // null ultimaActualizacion when one is given.
            this.DescargarCatalogo3Async(usuarioID, email, nombreEquipo, ultimaActualizacion, null);
        }
    }
}
