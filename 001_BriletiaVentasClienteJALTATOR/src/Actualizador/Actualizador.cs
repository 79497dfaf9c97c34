// Re-created proxy of the update service (Actualizador), with the operations the program calls.
namespace Briletia.Ventas.Cliente.JALTATOR.Actualizador {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1038.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ActualizadorSoap", Namespace="http://ventas-servicios.example/actualizador/Actualizador")]
    public partial class Actualizador : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public Actualizador() {
            this.Url = global::Briletia.Ventas.Cliente.JALTATOR.Properties.Settings.Default.Briletia_Ventas_Cliente_JALTATOR_Actualizador_Actualizador;
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ventas-servicios.example/actualizador/Actualizador/HayActualizacion", RequestNamespace="http://ventas-servicios.example/actualizador/Actualizador", ResponseNamespace="http://ventas-servicios.example/actualizador/Actualizador", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool HayActualizacion(string version, string aplicacion) {
            object[] results = this.Invoke("HayActualizacion", new object[] {
                        version,
                        aplicacion});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ventas-servicios.example/actualizador/Actualizador/ObtenerActualizacionesDB", RequestNamespace="http://ventas-servicios.example/actualizador/Actualizador", ResponseNamespace="http://ventas-servicios.example/actualizador/Actualizador", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ObtenerActualizacionesDB(int versionDB, string aplicacion) {
            object[] results = this.Invoke("ObtenerActualizacionesDB", new object[] {
                        versionDB,
                        aplicacion});
            return ((string)(results[0]));
        }
    }
}
