using System.Xml.Serialization;
namespace Briletia.Ventas.Cliente.JALTATOR.Ventas {
    public partial class Ventas : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicios.proveedor.example/neoxventas/Ventas/ObtenerObjetivosVenta3", RequestNamespace="http://servicios.proveedor.example/neoxventas/Ventas", ResponseNamespace="http://servicios.proveedor.example/neoxventas/Ventas", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ObtenerObjetivosVenta3(string token, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> fecha, string nombreEquipo) {
            // Invoke finds the operation by the C# method name passed here. It reads that method's
            // SoapDocumentMethod attribute and parameter list, so the string must match the method
            // name exactly, or the call fails at run time. In the Wrapped, Literal style, each
            // parameter becomes a child element named after the C# parameter, so renaming a
            // parameter changes the XML the service receives. Because of the IsNullable attribute
            // on fecha, a null date is sent as an element marked xsi:nil instead of being left
            // out.
            object[] results = this.Invoke("ObtenerObjetivosVenta3", new object[] {
                        token,
                        fecha,
                        nombreEquipo});
            // Invoke returns the response values in an array, with the operation's return value at
            // index 0. A SOAP fault is thrown from Invoke as an exception before this line is
            // reached.
            return ((string)(results[0]));
        }
        /// <remarks/>
        public void ObtenerObjetivosVenta3Async(string token, System.Nullable<System.DateTime> fecha, string nombreEquipo) {
            // This overload always passes a null userState. So a second call through it, made
            // while the first is still pending, is rejected by the base class instead of running
            // in parallel.
            this.ObtenerObjetivosVenta3Async(token, fecha, nombreEquipo, null);
        }
        /// <remarks/>
        public void ObtenerObjetivosVenta3Async(string token, System.Nullable<System.DateTime> fecha, string nombreEquipo, object userState) {
            if ((this.ObtenerObjetivosVenta3OperationCompleted == null)) {
                // The callback is run through the AsyncOperation created for the call. The
                // completion handler therefore runs on the synchronization context that was
                // current when the async method was called, for example a UI thread, not on the
                // thread that read the response.
                this.ObtenerObjetivosVenta3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnObtenerObjetivosVenta3OperationCompleted);
            }
            // InvokeAsync is given the operation name, not a method, so it serializes with the
            // synchronous method's attributes. The IsNullable setting on fecha applies here too,
            // even though this overload does not repeat it. The object array must follow the
            // synchronous method's parameter order: token, fecha, nombreEquipo.
            this.InvokeAsync("ObtenerObjetivosVenta3", new object[] {
                        token,
                        fecha,
                        nombreEquipo}, this.ObtenerObjetivosVenta3OperationCompleted, userState);
        }
        private void OnObtenerObjetivosVenta3OperationCompleted(object arg) {
            // If no handler is attached to the completion event, the outcome is discarded,
            // including any error the call produced.
            if ((this.obtenerObjetivosVenta3Completed != null)) {
                // The base class passes an InvokeCompletedEventArgs to callbacks registered
                // through InvokeAsync, so this cast holds for calls started by the overload above.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState are passed through unchanged. Handlers should
                // check Error and Cancelled before reading the returned value.
                this.obtenerObjetivosVenta3Completed(this, new ObtenerObjetivosVenta3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicios.proveedor.example/neoxventas/Ventas/InformarDepositoPorEmpresaV2", RequestNamespace="http://servicios.proveedor.example/neoxventas/Ventas", ResponseNamespace="http://servicios.proveedor.example/neoxventas/Ventas", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void InformarDepositoPorEmpresaV2(string token, decimal importe, System.DateTime fecha, string numero, string banco, string nota, int empresaID, string nombreEquipo) {
            // This operation returns nothing, so the result array from Invoke is not read. Failure
            // shows up only as an exception. importe is written in the culture-independent XML
            // decimal format, and fecha is always sent because DateTime cannot be null.
            this.Invoke("InformarDepositoPorEmpresaV2", new object[] {
                        token,
                        importe,
                        fecha,
                        numero,
                        banco,
                        nota,
                        empresaID,
                        nombreEquipo});
        }
        /// <remarks/>
        public void InformarDepositoPorEmpresaV2Async(string token, decimal importe, System.DateTime fecha, string numero, string banco, string nota, int empresaID, string nombreEquipo) {
            // A null userState is passed on, with the same limit of one pending call at a time
            // through this overload.
            this.InformarDepositoPorEmpresaV2Async(token, importe, fecha, numero, banco, nota, empresaID, nombreEquipo, null);
        }
        /// <remarks/>
        public void InformarDepositoPorEmpresaV2Async(string token, decimal importe, System.DateTime fecha, string numero, string banco, string nota, int empresaID, string nombreEquipo, object userState) {
            // The delegate is built on the first asynchronous call and reused by every later call
            // of this operation on this client.
            if ((this.InformarDepositoPorEmpresaV2OperationCompleted == null)) {
                this.InformarDepositoPorEmpresaV2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInformarDepositoPorEmpresaV2OperationCompleted);
            }
            // The array must keep the synchronous signature's order of eight values; swapping
            // numero and banco, for example, would go unnoticed by the compiler because both are
            // strings.
            this.InvokeAsync("InformarDepositoPorEmpresaV2", new object[] {
                        token,
                        importe,
                        fecha,
                        numero,
                        banco,
                        nota,
                        empresaID,
                        nombreEquipo}, this.InformarDepositoPorEmpresaV2OperationCompleted, userState);
        }
        /// <summary>
        /// Because the operation returns nothing, completion is reported with the plain
        /// AsyncCompletedEventArgs instead of a type that carries a result.
        /// </summary>
        private void OnInformarDepositoPorEmpresaV2OperationCompleted(object arg) {
            if ((this.informarDepositoPorEmpresaV2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is not forwarded, since a void operation has no value to hand back.
                this.informarDepositoPorEmpresaV2Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicios.proveedor.example/neoxventas/Ventas/ObtenerDepositosInformadosSinRendirPorEmpresaV2", RequestNamespace="http://servicios.proveedor.example/neoxventas/Ventas", ResponseNamespace="http://servicios.proveedor.example/neoxventas/Ventas", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ObtenerDepositosInformadosSinRendirPorEmpresaV2(string token, int empresaID) {
            // empresaID is an int, so it is always sent and cannot be left out; zero goes out as
            // zero.
            object[] results = this.Invoke("ObtenerDepositosInformadosSinRendirPorEmpresaV2", new object[] {
                        token,
                        empresaID});
            // The service's reply is handed back as a string with no parsing here.
            return ((string)(results[0]));
        }
        /// <remarks/>
        public void ObtenerDepositosInformadosSinRendirPorEmpresaV2Async(string token, int empresaID) {
            this.ObtenerDepositosInformadosSinRendirPorEmpresaV2Async(token, empresaID, null);
        }
        /// <remarks/>
        public void ObtenerDepositosInformadosSinRendirPorEmpresaV2Async(string token, int empresaID, object userState) {
            if ((this.ObtenerDepositosInformadosSinRendirPorEmpresaV2OperationCompleted == null)) {
                this.ObtenerDepositosInformadosSinRendirPorEmpresaV2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnObtenerDepositosInformadosSinRendirPorEmpresaV2OperationCompleted);
            }
            // The argument order, token then empresaID, must follow the synchronous method's
            // parameters.
            this.InvokeAsync("ObtenerDepositosInformadosSinRendirPorEmpresaV2", new object[] {
                        token,
                        empresaID}, this.ObtenerDepositosInformadosSinRendirPorEmpresaV2OperationCompleted, userState);
        }
        private void OnObtenerDepositosInformadosSinRendirPorEmpresaV2OperationCompleted(object arg) {
            if ((this.obtenerDepositosInformadosSinRendirPorEmpresaV2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed event arguments receive the raw Results array, so the returned string
                // can be read from them on success.
                this.obtenerDepositosInformadosSinRendirPorEmpresaV2Completed(this, new ObtenerDepositosInformadosSinRendirPorEmpresaV2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicios.proveedor.example/neoxventas/Ventas/GenerarRendicion3", RequestNamespace="http://servicios.proveedor.example/neoxventas/Ventas", ResponseNamespace="http://servicios.proveedor.example/neoxventas/Ventas", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GenerarRendicion3(string token, int[] recibosID, decimal efectivo, decimal retencionACuenta, string numeroEnvio, int[] depositosID, string nombreEquipo) {
            // Values are matched to parameters by position, so this order must stay the same as
            // the signature. recibosID and depositosID are written with their items in array
            // order. Both decimals use the XML schema decimal format, which does not depend on the
            // current culture.
            object[] results = this.Invoke("GenerarRendicion3", new object[] {
                        token,
                        recibosID,
                        efectivo,
                        retencionACuenta,
                        numeroEnvio,
                        depositosID,
                        nombreEquipo});
            // The cast unboxes an int. A null in this slot would throw instead of producing zero.
            return ((int)(results[0]));
        }
        /// <remarks/>
        public void GenerarRendicion3Async(string token, int[] recibosID, decimal efectivo, decimal retencionACuenta, string numeroEnvio, int[] depositosID, string nombreEquipo) {
            this.GenerarRendicion3Async(token, recibosID, efectivo, retencionACuenta, numeroEnvio, depositosID, nombreEquipo, null);
        }
        /// <remarks/>
        public void GenerarRendicion3Async(string token, int[] recibosID, decimal efectivo, decimal retencionACuenta, string numeroEnvio, int[] depositosID, string nombreEquipo, object userState) {
            if ((this.GenerarRendicion3OperationCompleted == null)) {
                this.GenerarRendicion3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGenerarRendicion3OperationCompleted);
            }
            // This array must list the same seven values in the same order as the Invoke call
            // above. The two int arrays are adjacent to decimals and strings, so a swap would not
            // be caught by the compiler.
            this.InvokeAsync("GenerarRendicion3", new object[] {
                        token,
                        recibosID,
                        efectivo,
                        retencionACuenta,
                        numeroEnvio,
                        depositosID,
                        nombreEquipo}, this.GenerarRendicion3OperationCompleted, userState);
        }
        private void OnGenerarRendicion3OperationCompleted(object arg) {
            if ((this.generarRendicion3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The int result reaches the handler inside Results and is only meaningful when
                // Error is null and Cancelled is false.
                this.generarRendicion3Completed(this, new GenerarRendicion3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicios.proveedor.example/neoxventas/Ventas/ConsultarRendicionesResumida2", RequestNamespace="http://servicios.proveedor.example/neoxventas/Ventas", ResponseNamespace="http://servicios.proveedor.example/neoxventas/Ventas", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ConsultarRendicionesResumida2(string token, System.DateTime fechaDesde, System.DateTime fechaHasta, string nombreEquipo) {
            // Both dates are non-nullable, so both are always sent. This method does not check
            // that fechaDesde comes before fechaHasta.
            object[] results = this.Invoke("ConsultarRendicionesResumida2", new object[] {
                        token,
                        fechaDesde,
                        fechaHasta,
                        nombreEquipo});
            return ((string)(results[0]));
        }
        /// <remarks/>
        public void ConsultarRendicionesResumida2Async(string token, System.DateTime fechaDesde, System.DateTime fechaHasta, string nombreEquipo) {
            this.ConsultarRendicionesResumida2Async(token, fechaDesde, fechaHasta, nombreEquipo, null);
        }
        /// <remarks/>
        public void ConsultarRendicionesResumida2Async(string token, System.DateTime fechaDesde, System.DateTime fechaHasta, string nombreEquipo, object userState) {
            if ((this.ConsultarRendicionesResumida2OperationCompleted == null)) {
                this.ConsultarRendicionesResumida2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsultarRendicionesResumida2OperationCompleted);
            }
            // fechaDesde must come before fechaHasta in this array, since the two are matched to
            // parameters by position and have the same type.
            this.InvokeAsync("ConsultarRendicionesResumida2", new object[] {
                        token,
                        fechaDesde,
                        fechaHasta,
                        nombreEquipo}, this.ConsultarRendicionesResumida2OperationCompleted, userState);
        }
        private void OnConsultarRendicionesResumida2OperationCompleted(object arg) {
            if ((this.consultarRendicionesResumida2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.consultarRendicionesResumida2Completed(this, new ConsultarRendicionesResumida2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicios.proveedor.example/neoxventas/Ventas/ActualizarDespachoValoresRendicion2", RequestNamespace="http://servicios.proveedor.example/neoxventas/Ventas", ResponseNamespace="http://servicios.proveedor.example/neoxventas/Ventas", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ActualizarDespachoValoresRendicion2(string token, int rendicionID, string numeroDespacho, string nombreEquipo) {
            // There is no return value; rendicionID and numeroDespacho are sent as given, and a
            // fault arrives as an exception from Invoke.
            this.Invoke("ActualizarDespachoValoresRendicion2", new object[] {
                        token,
                        rendicionID,
                        numeroDespacho,
                        nombreEquipo});
        }
        /// <remarks/>
        public void ActualizarDespachoValoresRendicion2Async(string token, int rendicionID, string numeroDespacho, string nombreEquipo) {
            this.ActualizarDespachoValoresRendicion2Async(token, rendicionID, numeroDespacho, nombreEquipo, null);
        }
        /// <remarks/>
        public void ActualizarDespachoValoresRendicion2Async(string token, int rendicionID, string numeroDespacho, string nombreEquipo, object userState) {
            if ((this.ActualizarDespachoValoresRendicion2OperationCompleted == null)) {
                this.ActualizarDespachoValoresRendicion2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDespachoValoresRendicion2OperationCompleted);
            }
            this.InvokeAsync("ActualizarDespachoValoresRendicion2", new object[] {
                        token,
                        rendicionID,
                        numeroDespacho,
                        nombreEquipo}, this.ActualizarDespachoValoresRendicion2OperationCompleted, userState);
        }
        private void OnActualizarDespachoValoresRendicion2OperationCompleted(object arg) {
            if ((this.actualizarDespachoValoresRendicion2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // As with every void operation here, only Error, Cancelled and UserState reach the
                // handler.
                this.actualizarDespachoValoresRendicion2Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicios.proveedor.example/neoxventas/Ventas/AnularOrdenPago2", RequestNamespace="http://servicios.proveedor.example/neoxventas/Ventas", ResponseNamespace="http://servicios.proveedor.example/neoxventas/Ventas", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AnularOrdenPago2(string token, int ordenPagoID, string motivo, string nombreEquipo) {
            // ordenPagoID comes before motivo, matching the signature. Reordering them would not
            // compile, but reordering motivo and nombreEquipo would, because both are strings.
            object[] results = this.Invoke("AnularOrdenPago2", new object[] {
                        token,
                        ordenPagoID,
                        motivo,
                        nombreEquipo});
            return ((string)(results[0]));
        }
        /// <remarks/>
        public void AnularOrdenPago2Async(string token, int ordenPagoID, string motivo, string nombreEquipo) {
            this.AnularOrdenPago2Async(token, ordenPagoID, motivo, nombreEquipo, null);
        }
        /// <remarks/>
        public void AnularOrdenPago2Async(string token, int ordenPagoID, string motivo, string nombreEquipo, object userState) {
            if ((this.AnularOrdenPago2OperationCompleted == null)) {
                this.AnularOrdenPago2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnAnularOrdenPago2OperationCompleted);
            }
            // The string arguments motivo and nombreEquipo are positional, so their order here
            // must follow the synchronous method.
            this.InvokeAsync("AnularOrdenPago2", new object[] {
                        token,
                        ordenPagoID,
                        motivo,
                        nombreEquipo}, this.AnularOrdenPago2OperationCompleted, userState);
        }
        private void OnAnularOrdenPago2OperationCompleted(object arg) {
            if ((this.anularOrdenPago2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.anularOrdenPago2Completed(this, new AnularOrdenPago2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicios.proveedor.example/neoxventas/Ventas/ObtenerOrdenPago2", RequestNamespace="http://servicios.proveedor.example/neoxventas/Ventas", ResponseNamespace="http://servicios.proveedor.example/neoxventas/Ventas", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ObtenerOrdenPago2(string token, int ordenPagoID, string nombreEquipo) {
            // The string result is returned without changes.
            object[] results = this.Invoke("ObtenerOrdenPago2", new object[] {
                        token,
                        ordenPagoID,
                        nombreEquipo});
            return ((string)(results[0]));
        }
        /// <remarks/>
        public void ObtenerOrdenPago2Async(string token, int ordenPagoID, string nombreEquipo) {
            this.ObtenerOrdenPago2Async(token, ordenPagoID, nombreEquipo, null);
        }
        /// <remarks/>
        public void ObtenerOrdenPago2Async(string token, int ordenPagoID, string nombreEquipo, object userState) {
            if ((this.ObtenerOrdenPago2OperationCompleted == null)) {
                this.ObtenerOrdenPago2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnObtenerOrdenPago2OperationCompleted);
            }
            this.InvokeAsync("ObtenerOrdenPago2", new object[] {
                        token,
                        ordenPagoID,
                        nombreEquipo}, this.ObtenerOrdenPago2OperationCompleted, userState);
        }
        private void OnObtenerOrdenPago2OperationCompleted(object arg) {
            if ((this.obtenerOrdenPago2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.obtenerOrdenPago2Completed(this, new ObtenerOrdenPago2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicios.proveedor.example/neoxventas/Ventas/NuevaOrdenPago2", RequestNamespace="http://servicios.proveedor.example/neoxventas/Ventas", ResponseNamespace="http://servicios.proveedor.example/neoxventas/Ventas", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string NuevaOrdenPago2(string token, string ordenPago, string nombreEquipo) {
            // ordenPago is sent as a single string element. Its content is passed through without
            // being built or checked here.
            object[] results = this.Invoke("NuevaOrdenPago2", new object[] {
                        token,
                        ordenPago,
                        nombreEquipo});
            return ((string)(results[0]));
        }
        /// <remarks/>
        public void NuevaOrdenPago2Async(string token, string ordenPago, string nombreEquipo) {
            this.NuevaOrdenPago2Async(token, ordenPago, nombreEquipo, null);
        }
        /// <remarks/>
        public void NuevaOrdenPago2Async(string token, string ordenPago, string nombreEquipo, object userState) {
            if ((this.NuevaOrdenPago2OperationCompleted == null)) {
                this.NuevaOrdenPago2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnNuevaOrdenPago2OperationCompleted);
            }
            this.InvokeAsync("NuevaOrdenPago2", new object[] {
                        token,
                        ordenPago,
                        nombreEquipo}, this.NuevaOrdenPago2OperationCompleted, userState);
        }
        private void OnNuevaOrdenPago2OperationCompleted(object arg) {
            if ((this.nuevaOrdenPago2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.nuevaOrdenPago2Completed(this, new NuevaOrdenPago2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicios.proveedor.example/neoxventas/Ventas/AprobarOrdenPago2", RequestNamespace="http://servicios.proveedor.example/neoxventas/Ventas", ResponseNamespace="http://servicios.proveedor.example/neoxventas/Ventas", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AprobarOrdenPago2(string token, int ordenPagoID, string nombreEquipo) {
            // The approve and reject operations take the same ID, but they are separate SOAP
            // actions, and only the attribute on each method decides which one the service runs.
            object[] results = this.Invoke("AprobarOrdenPago2", new object[] {
                        token,
                        ordenPagoID,
                        nombreEquipo});
            return ((string)(results[0]));
        }
        /// <remarks/>
        public void AprobarOrdenPago2Async(string token, int ordenPagoID, string nombreEquipo) {
            this.AprobarOrdenPago2Async(token, ordenPagoID, nombreEquipo, null);
        }
        /// <remarks/>
        public void AprobarOrdenPago2Async(string token, int ordenPagoID, string nombreEquipo, object userState) {
            if ((this.AprobarOrdenPago2OperationCompleted == null)) {
                this.AprobarOrdenPago2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnAprobarOrdenPago2OperationCompleted);
            }
            this.InvokeAsync("AprobarOrdenPago2", new object[] {
                        token,
                        ordenPagoID,
                        nombreEquipo}, this.AprobarOrdenPago2OperationCompleted, userState);
        }
        private void OnAprobarOrdenPago2OperationCompleted(object arg) {
            if ((this.aprobarOrdenPago2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.aprobarOrdenPago2Completed(this, new AprobarOrdenPago2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicios.proveedor.example/neoxventas/Ventas/RechazarOrdenPago2", RequestNamespace="http://servicios.proveedor.example/neoxventas/Ventas", ResponseNamespace="http://servicios.proveedor.example/neoxventas/Ventas", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string RechazarOrdenPago2(string token, int ordenPagoID, string motivo, string nombreEquipo) {
            // motivo is sent as a separate element, between ordenPagoID and nombreEquipo.
            object[] results = this.Invoke("RechazarOrdenPago2", new object[] {
                        token,
                        ordenPagoID,
                        motivo,
                        nombreEquipo});
            return ((string)(results[0]));
        }
        /// <remarks/>
        public void RechazarOrdenPago2Async(string token, int ordenPagoID, string motivo, string nombreEquipo) {
            this.RechazarOrdenPago2Async(token, ordenPagoID, motivo, nombreEquipo, null);
        }
        /// <remarks/>
        public void RechazarOrdenPago2Async(string token, int ordenPagoID, string motivo, string nombreEquipo, object userState) {
            if ((this.RechazarOrdenPago2OperationCompleted == null)) {
                this.RechazarOrdenPago2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnRechazarOrdenPago2OperationCompleted);
            }
            this.InvokeAsync("RechazarOrdenPago2", new object[] {
                        token,
                        ordenPagoID,
                        motivo,
                        nombreEquipo}, this.RechazarOrdenPago2OperationCompleted, userState);
        }
        private void OnRechazarOrdenPago2OperationCompleted(object arg) {
            if ((this.rechazarOrdenPago2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.rechazarOrdenPago2Completed(this, new RechazarOrdenPago2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicios.proveedor.example/neoxventas/Ventas/ObtenerOrdenesPagoParaAprobar2", RequestNamespace="http://servicios.proveedor.example/neoxventas/Ventas", ResponseNamespace="http://servicios.proveedor.example/neoxventas/Ventas", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ObtenerOrdenesPagoParaAprobar2(string token, string nombreEquipo) {
            // Only token and nombreEquipo are sent. The reply string is returned without parsing
            // here.
            object[] results = this.Invoke("ObtenerOrdenesPagoParaAprobar2", new object[] {
                        token,
                        nombreEquipo});
            return ((string)(results[0]));
        }
        /// <remarks/>
        public void ObtenerOrdenesPagoParaAprobar2Async(string token, string nombreEquipo) {
            this.ObtenerOrdenesPagoParaAprobar2Async(token, nombreEquipo, null);
        }
        /// <remarks/>
        public void ObtenerOrdenesPagoParaAprobar2Async(string token, string nombreEquipo, object userState) {
            if ((this.ObtenerOrdenesPagoParaAprobar2OperationCompleted == null)) {
                this.ObtenerOrdenesPagoParaAprobar2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnObtenerOrdenesPagoParaAprobar2OperationCompleted);
            }
            this.InvokeAsync("ObtenerOrdenesPagoParaAprobar2", new object[] {
                        token,
                        nombreEquipo}, this.ObtenerOrdenesPagoParaAprobar2OperationCompleted, userState);
        }
        private void OnObtenerOrdenesPagoParaAprobar2OperationCompleted(object arg) {
            if ((this.obtenerOrdenesPagoParaAprobar2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.obtenerOrdenesPagoParaAprobar2Completed(this, new ObtenerOrdenesPagoParaAprobar2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicios.proveedor.example/neoxventas/Ventas/ObtenerRecibosSinRendir2", RequestNamespace="http://servicios.proveedor.example/neoxventas/Ventas", ResponseNamespace="http://servicios.proveedor.example/neoxventas/Ventas", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ObtenerRecibosSinRendir2(string token, string nombreEquipo) {
            // This call has the same shape as the other two-argument queries. It differs only in
            // the operation name and SOAPAction, so copying one to make another requires changing
            // both.
            object[] results = this.Invoke("ObtenerRecibosSinRendir2", new object[] {
                        token,
                        nombreEquipo});
            return ((string)(results[0]));
        }
        /// <remarks/>
        public void ObtenerRecibosSinRendir2Async(string token, string nombreEquipo) {
            this.ObtenerRecibosSinRendir2Async(token, nombreEquipo, null);
        }
        /// <remarks/>
        public void ObtenerRecibosSinRendir2Async(string token, string nombreEquipo, object userState) {
            if ((this.ObtenerRecibosSinRendir2OperationCompleted == null)) {
                this.ObtenerRecibosSinRendir2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnObtenerRecibosSinRendir2OperationCompleted);
            }
            this.InvokeAsync("ObtenerRecibosSinRendir2", new object[] {
                        token,
                        nombreEquipo}, this.ObtenerRecibosSinRendir2OperationCompleted, userState);
        }
        private void OnObtenerRecibosSinRendir2OperationCompleted(object arg) {
            if ((this.obtenerRecibosSinRendir2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.obtenerRecibosSinRendir2Completed(this, new ObtenerRecibosSinRendir2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicios.proveedor.example/neoxventas/Ventas/ObtenerOrdenes2", RequestNamespace="http://servicios.proveedor.example/neoxventas/Ventas", ResponseNamespace="http://servicios.proveedor.example/neoxventas/Ventas", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ObtenerOrdenes2(string token, System.DateTime desde, System.DateTime hasta, int clienteid, string nombreEquipo) {
            // desde and hasta are both DateTime and are placed by position, so swapping them here
            // would compile and send a reversed range. clienteid is an int and is always sent.
            object[] results = this.Invoke("ObtenerOrdenes2", new object[] {
                        token,
                        desde,
                        hasta,
                        clienteid,
                        nombreEquipo});
            return ((string)(results[0]));
        }
        /// <remarks/>
        public void ObtenerOrdenes2Async(string token, System.DateTime desde, System.DateTime hasta, int clienteid, string nombreEquipo) {
            this.ObtenerOrdenes2Async(token, desde, hasta, clienteid, nombreEquipo, null);
        }
        /// <remarks/>
        public void ObtenerOrdenes2Async(string token, System.DateTime desde, System.DateTime hasta, int clienteid, string nombreEquipo, object userState) {
            if ((this.ObtenerOrdenes2OperationCompleted == null)) {
                this.ObtenerOrdenes2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnObtenerOrdenes2OperationCompleted);
            }
            // The order desde, hasta, clienteid must match the synchronous signature.
            this.InvokeAsync("ObtenerOrdenes2", new object[] {
                        token,
                        desde,
                        hasta,
                        clienteid,
                        nombreEquipo}, this.ObtenerOrdenes2OperationCompleted, userState);
        }
        private void OnObtenerOrdenes2OperationCompleted(object arg) {
            if ((this.obtenerOrdenes2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.obtenerOrdenes2Completed(this, new ObtenerOrdenes2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicios.proveedor.example/neoxventas/Ventas/ObtenerValoresSinRendir2", RequestNamespace="http://servicios.proveedor.example/neoxventas/Ventas", ResponseNamespace="http://servicios.proveedor.example/neoxventas/Ventas", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ObtenerValoresSinRendir2(string token, string nombreEquipo) {
            // The reply string is returned as received.
            object[] results = this.Invoke("ObtenerValoresSinRendir2", new object[] {
                        token,
                        nombreEquipo});
            return ((string)(results[0]));
        }
        /// <remarks/>
        public void ObtenerValoresSinRendir2Async(string token, string nombreEquipo) {
            this.ObtenerValoresSinRendir2Async(token, nombreEquipo, null);
        }
        /// <remarks/>
        public void ObtenerValoresSinRendir2Async(string token, string nombreEquipo, object userState) {
            if ((this.ObtenerValoresSinRendir2OperationCompleted == null)) {
                this.ObtenerValoresSinRendir2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnObtenerValoresSinRendir2OperationCompleted);
            }
            this.InvokeAsync("ObtenerValoresSinRendir2", new object[] {
                        token,
                        nombreEquipo}, this.ObtenerValoresSinRendir2OperationCompleted, userState);
        }
        private void OnObtenerValoresSinRendir2OperationCompleted(object arg) {
            if ((this.obtenerValoresSinRendir2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.obtenerValoresSinRendir2Completed(this, new ObtenerValoresSinRendir2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicios.proveedor.example/neoxventas/Ventas/ObtenerReciboEnPDF2", RequestNamespace="http://servicios.proveedor.example/neoxventas/Ventas", ResponseNamespace="http://servicios.proveedor.example/neoxventas/Ventas", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] ObtenerReciboEnPDF2(string token, int ordenPagoID, string nombreEquipo) {
            // The attribute on the return value makes the serializer decode the base64 text of the
            // response into bytes, so the caller gets the raw document with no text decoding
            // needed.
            object[] results = this.Invoke("ObtenerReciboEnPDF2", new object[] {
                        token,
                        ordenPagoID,
                        nombreEquipo});
            // The whole decoded document is held in memory as one array.
            return ((byte[])(results[0]));
        }
        /// <remarks/>
        public void ObtenerReciboEnPDF2Async(string token, int ordenPagoID, string nombreEquipo) {
            this.ObtenerReciboEnPDF2Async(token, ordenPagoID, nombreEquipo, null);
        }
        /// <remarks/>
        public void ObtenerReciboEnPDF2Async(string token, int ordenPagoID, string nombreEquipo, object userState) {
            if ((this.ObtenerReciboEnPDF2OperationCompleted == null)) {
                this.ObtenerReciboEnPDF2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnObtenerReciboEnPDF2OperationCompleted);
            }
            this.InvokeAsync("ObtenerReciboEnPDF2", new object[] {
                        token,
                        ordenPagoID,
                        nombreEquipo}, this.ObtenerReciboEnPDF2OperationCompleted, userState);
        }
        private void OnObtenerReciboEnPDF2OperationCompleted(object arg) {
            if ((this.obtenerReciboEnPDF2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The bytes reach the handler through Results, only when the call succeeded.
                this.obtenerReciboEnPDF2Completed(this, new ObtenerReciboEnPDF2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicios.proveedor.example/neoxventas/Ventas/DescargarPedidosPendientesV2", RequestNamespace="http://servicios.proveedor.example/neoxventas/Ventas", ResponseNamespace="http://servicios.proveedor.example/neoxventas/Ventas", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string DescargarPedidosPendientesV2(string token, int clienteID, string filtro, string nombreEquipo, string versionBriletia) {
            // versionBriletia is the last argument, after nombreEquipo, and must stay in that
            // position to match the signature.
            object[] results = this.Invoke("DescargarPedidosPendientesV2", new object[] {
                        token,
                        clienteID,
                        filtro,
                        nombreEquipo,
                        versionBriletia});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DescargarPedidosPendientesV2Async(string token, int clienteID, string filtro, string nombreEquipo, string versionBriletia) {
            this.DescargarPedidosPendientesV2Async(token, clienteID, filtro, nombreEquipo, versionBriletia, null);
        }
        
        /// <remarks/>
        public void DescargarPedidosPendientesV2Async(string token, int clienteID, string filtro, string nombreEquipo, string versionBriletia, object userState) {
            if ((this.DescargarPedidosPendientesV2OperationCompleted == null)) {
                this.DescargarPedidosPendientesV2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnDescargarPedidosPendientesV2OperationCompleted);
            }
            // Five arguments, including three consecutive strings (filtro, nombreEquipo,
            // versionBriletia), are matched by position, so their order here must follow the
            // synchronous method.
            this.InvokeAsync("DescargarPedidosPendientesV2", new object[] {
                        token,
                        clienteID,
                        filtro,
                        nombreEquipo,
                        versionBriletia}, this.DescargarPedidosPendientesV2OperationCompleted, userState);
        }
        
        private void OnDescargarPedidosPendientesV2OperationCompleted(object arg) {
            if ((this.descargarPedidosPendientesV2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.descargarPedidosPendientesV2Completed(this, new DescargarPedidosPendientesV2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicios.proveedor.example/neoxventas/Ventas/GrabarObtenerPedidoV3", RequestNamespace="http://servicios.proveedor.example/neoxventas/Ventas", ResponseNamespace="http://servicios.proveedor.example/neoxventas/Ventas", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GrabarObtenerPedidoV3(string token, string pedido, string nombreEquipo, string versionBriletia) {
            // pedido is sent as one string element, and the returned string is handed back
            // unparsed.
            object[] results = this.Invoke("GrabarObtenerPedidoV3", new object[] {
                        token,
                        pedido,
                        nombreEquipo,
                        versionBriletia});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GrabarObtenerPedidoV3Async(string token, string pedido, string nombreEquipo, string versionBriletia) {
            this.GrabarObtenerPedidoV3Async(token, pedido, nombreEquipo, versionBriletia, null);
        }
        
        /// <remarks/>
        public void GrabarObtenerPedidoV3Async(string token, string pedido, string nombreEquipo, string versionBriletia, object userState) {
            if ((this.GrabarObtenerPedidoV3OperationCompleted == null)) {
                this.GrabarObtenerPedidoV3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGrabarObtenerPedidoV3OperationCompleted);
            }
            this.InvokeAsync("GrabarObtenerPedidoV3", new object[] {
                        token,
                        pedido,
                        nombreEquipo,
                        versionBriletia}, this.GrabarObtenerPedidoV3OperationCompleted, userState);
        }
        
        private void OnGrabarObtenerPedidoV3OperationCompleted(object arg) {
            if ((this.grabarObtenerPedidoV3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.grabarObtenerPedidoV3Completed(this, new GrabarObtenerPedidoV3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicios.proveedor.example/neoxventas/Ventas/ConsultarDisponibilidadPorPedidoV2", RequestNamespace="http://servicios.proveedor.example/neoxventas/Ventas", ResponseNamespace="http://servicios.proveedor.example/neoxventas/Ventas", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] ConsultarDisponibilidadPorPedidoV2(string token, string pedidoGUID, string nombreEquipo) {
            // pedidoGUID is sent as text, exactly as given, and is not parsed or checked as a GUID
            // here. The base64 response is decoded into bytes.
            object[] results = this.Invoke("ConsultarDisponibilidadPorPedidoV2", new object[] {
                        token,
                        pedidoGUID,
                        nombreEquipo});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void ConsultarDisponibilidadPorPedidoV2Async(string token, string pedidoGUID, string nombreEquipo) {
            this.ConsultarDisponibilidadPorPedidoV2Async(token, pedidoGUID, nombreEquipo, null);
        }
        
        /// <remarks/>
        public void ConsultarDisponibilidadPorPedidoV2Async(string token, string pedidoGUID, string nombreEquipo, object userState) {
            if ((this.ConsultarDisponibilidadPorPedidoV2OperationCompleted == null)) {
                this.ConsultarDisponibilidadPorPedidoV2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsultarDisponibilidadPorPedidoV2OperationCompleted);
            }
            this.InvokeAsync("ConsultarDisponibilidadPorPedidoV2", new object[] {
                        token,
                        pedidoGUID,
                        nombreEquipo}, this.ConsultarDisponibilidadPorPedidoV2OperationCompleted, userState);
        }
        
        private void OnConsultarDisponibilidadPorPedidoV2OperationCompleted(object arg) {
            if ((this.consultarDisponibilidadPorPedidoV2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.consultarDisponibilidadPorPedidoV2Completed(this, new ConsultarDisponibilidadPorPedidoV2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicios.proveedor.example/neoxventas/Ventas/ConsultarDisponibilidadPorArticulo", RequestNamespace="http://servicios.proveedor.example/neoxventas/Ventas", ResponseNamespace="http://servicios.proveedor.example/neoxventas/Ventas", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] ConsultarDisponibilidadPorArticulo(string token, int articuloID, int cantidad, string nombreEquipo) {
            // articuloID and cantidad are both int and placed by position, so swapping them here
            // would compile and send the wrong values.
            object[] results = this.Invoke("ConsultarDisponibilidadPorArticulo", new object[] {
                        token,
                        articuloID,
                        cantidad,
                        nombreEquipo});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void ConsultarDisponibilidadPorArticuloAsync(string token, int articuloID, int cantidad, string nombreEquipo) {
            this.ConsultarDisponibilidadPorArticuloAsync(token, articuloID, cantidad, nombreEquipo, null);
        }
        
        /// <remarks/>
        public void ConsultarDisponibilidadPorArticuloAsync(string token, int articuloID, int cantidad, string nombreEquipo, object userState) {
            if ((this.ConsultarDisponibilidadPorArticuloOperationCompleted == null)) {
                this.ConsultarDisponibilidadPorArticuloOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsultarDisponibilidadPorArticuloOperationCompleted);
            }
            this.InvokeAsync("ConsultarDisponibilidadPorArticulo", new object[] {
                        token,
                        articuloID,
                        cantidad,
                        nombreEquipo}, this.ConsultarDisponibilidadPorArticuloOperationCompleted, userState);
        }
        
        private void OnConsultarDisponibilidadPorArticuloOperationCompleted(object arg) {
            if ((this.consultarDisponibilidadPorArticuloCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.consultarDisponibilidadPorArticuloCompleted(this, new ConsultarDisponibilidadPorArticuloCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicios.proveedor.example/neoxventas/Ventas/ConsultarDisponibilidadPorArticuloCliente", RequestNamespace="http://servicios.proveedor.example/neoxventas/Ventas", ResponseNamespace="http://servicios.proveedor.example/neoxventas/Ventas", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] ConsultarDisponibilidadPorArticuloCliente(string token, int articuloID, int cantidad, int clienteID, string nombreEquipo) {
            // Three ints in a row (articuloID, cantidad, clienteID) are placed by position. Their
            // order must follow the signature because the compiler cannot catch a swap.
            object[] results = this.Invoke("ConsultarDisponibilidadPorArticuloCliente", new object[] {
                        token,
                        articuloID,
                        cantidad,
                        clienteID,
                        nombreEquipo});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void ConsultarDisponibilidadPorArticuloClienteAsync(string token, int articuloID, int cantidad, int clienteID, string nombreEquipo) {
            this.ConsultarDisponibilidadPorArticuloClienteAsync(token, articuloID, cantidad, clienteID, nombreEquipo, null);
        }
        
        /// <remarks/>
        public void ConsultarDisponibilidadPorArticuloClienteAsync(string token, int articuloID, int cantidad, int clienteID, string nombreEquipo, object userState) {
            if ((this.ConsultarDisponibilidadPorArticuloClienteOperationCompleted == null)) {
                this.ConsultarDisponibilidadPorArticuloClienteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsultarDisponibilidadPorArticuloClienteOperationCompleted);
            }
            this.InvokeAsync("ConsultarDisponibilidadPorArticuloCliente", new object[] {
                        token,
                        articuloID,
                        cantidad,
                        clienteID,
                        nombreEquipo}, this.ConsultarDisponibilidadPorArticuloClienteOperationCompleted, userState);
        }
        
        private void OnConsultarDisponibilidadPorArticuloClienteOperationCompleted(object arg) {
            if ((this.consultarDisponibilidadPorArticuloClienteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.consultarDisponibilidadPorArticuloClienteCompleted(this, new ConsultarDisponibilidadPorArticuloClienteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicios.proveedor.example/neoxventas/Ventas/ConsultarDisponibilidadPorID", RequestNamespace="http://servicios.proveedor.example/neoxventas/Ventas", ResponseNamespace="http://servicios.proveedor.example/neoxventas/Ventas", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] ConsultarDisponibilidadPorID(string token, int[] consultaDisponibilidadIDs, string nombreEquipo) {
            // Each ID in consultaDisponibilidadIDs is written in array order, and the response
            // comes back as decoded bytes.
            object[] results = this.Invoke("ConsultarDisponibilidadPorID", new object[] {
                        token,
                        consultaDisponibilidadIDs,
                        nombreEquipo});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void ConsultarDisponibilidadPorIDAsync(string token, int[] consultaDisponibilidadIDs, string nombreEquipo) {
            this.ConsultarDisponibilidadPorIDAsync(token, consultaDisponibilidadIDs, nombreEquipo, null);
        }
        
        /// <remarks/>
        public void ConsultarDisponibilidadPorIDAsync(string token, int[] consultaDisponibilidadIDs, string nombreEquipo, object userState) {
            if ((this.ConsultarDisponibilidadPorIDOperationCompleted == null)) {
                this.ConsultarDisponibilidadPorIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsultarDisponibilidadPorIDOperationCompleted);
            }
            this.InvokeAsync("ConsultarDisponibilidadPorID", new object[] {
                        token,
                        consultaDisponibilidadIDs,
                        nombreEquipo}, this.ConsultarDisponibilidadPorIDOperationCompleted, userState);
        }
        
        private void OnConsultarDisponibilidadPorIDOperationCompleted(object arg) {
            if ((this.consultarDisponibilidadPorIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.consultarDisponibilidadPorIDCompleted(this, new ConsultarDisponibilidadPorIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicios.proveedor.example/neoxventas/Ventas/DescargarCatalogo7", RequestNamespace="http://servicios.proveedor.example/neoxventas/Ventas", ResponseNamespace="http://servicios.proveedor.example/neoxventas/Ventas", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] DescargarCatalogo7(string token, string nombreEquipo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> ultimaActualizacion, string versionBriletia) {
            // The IsNullable attribute on ultimaActualizacion means null is written as an element
            // marked xsi:nil, so the service receives an explicit empty date rather than a missing
            // element. The values are matched to parameters by position, so this array must keep
            // the signature order: token, nombreEquipo, ultimaActualizacion, versionBriletia.
            object[] results = this.Invoke("DescargarCatalogo7", new object[] {
                        token,
                        nombreEquipo,
                        ultimaActualizacion,
                        versionBriletia});
            // The base64 response element is decoded into bytes by the serializer before this
            // cast.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void DescargarCatalogo7Async(string token, string nombreEquipo, System.Nullable<System.DateTime> ultimaActualizacion, string versionBriletia) {
            this.DescargarCatalogo7Async(token, nombreEquipo, ultimaActualizacion, versionBriletia, null);
        }
        
        /// <remarks/>
        public void DescargarCatalogo7Async(string token, string nombreEquipo, System.Nullable<System.DateTime> ultimaActualizacion, string versionBriletia, object userState) {
            if ((this.DescargarCatalogo7OperationCompleted == null)) {
                this.DescargarCatalogo7OperationCompleted = new System.Threading.SendOrPostCallback(this.OnDescargarCatalogo7OperationCompleted);
            }
            // This overload has no IsNullable attribute on ultimaActualizacion, but the name
            // lookup makes it use DescargarCatalogo7's metadata, so a null date is serialized the
            // same way as in the synchronous call.
            this.InvokeAsync("DescargarCatalogo7", new object[] {
                        token,
                        nombreEquipo,
                        ultimaActualizacion,
                        versionBriletia}, this.DescargarCatalogo7OperationCompleted, userState);
        }
        
        private void OnDescargarCatalogo7OperationCompleted(object arg) {
            if ((this.descargarCatalogo7Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.descargarCatalogo7Completed(this, new DescargarCatalogo7CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicios.proveedor.example/neoxventas/Ventas/DescargarPedidosCuentaCorrienteV2", RequestNamespace="http://servicios.proveedor.example/neoxventas/Ventas", ResponseNamespace="http://servicios.proveedor.example/neoxventas/Ventas", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string DescargarPedidosCuentaCorrienteV2(string token, string nombreEquipo, string versionBriletia) {
            // This call takes only token, nombreEquipo and versionBriletia, in that order, and
            // returns the reply string unchanged.
            object[] results = this.Invoke("DescargarPedidosCuentaCorrienteV2", new object[] {
                        token,
                        nombreEquipo,
                        versionBriletia});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DescargarPedidosCuentaCorrienteV2Async(string token, string nombreEquipo, string versionBriletia) {
            this.DescargarPedidosCuentaCorrienteV2Async(token, nombreEquipo, versionBriletia, null);
        }
        
        /// <remarks/>
        public void DescargarPedidosCuentaCorrienteV2Async(string token, string nombreEquipo, string versionBriletia, object userState) {
            if ((this.DescargarPedidosCuentaCorrienteV2OperationCompleted == null)) {
                this.DescargarPedidosCuentaCorrienteV2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnDescargarPedidosCuentaCorrienteV2OperationCompleted);
            }
            // The argument order must match DescargarPedidosCuentaCorrienteV2's parameters, since
            // both trailing values are strings.
            this.InvokeAsync("DescargarPedidosCuentaCorrienteV2", new object[] {
                        token,
                        nombreEquipo,
                        versionBriletia}, this.DescargarPedidosCuentaCorrienteV2OperationCompleted, userState);
        }
        
        private void OnDescargarPedidosCuentaCorrienteV2OperationCompleted(object arg) {
            if ((this.descargarPedidosCuentaCorrienteV2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.descargarPedidosCuentaCorrienteV2Completed(this, new DescargarPedidosCuentaCorrienteV2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
