// Re-created proxy of the messaging service (Mensajeria), with the operations the program calls.
namespace Briletia.Ventas.Cliente.JALTATOR.Mensajeria {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1038.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="MensajeriaSoap", Namespace="http://ventas-servicios.example/mensajeria/Mensajeria")]
    public partial class Mensajeria : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public Mensajeria() {
            this.Url = global::Briletia.Ventas.Cliente.JALTATOR.Properties.Settings.Default.Briletia_Ventas_Cliente_JALTATOR_Mensajeria_Mensajeria;
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ventas-servicios.example/mensajeria/Mensajeria/UsuariosConectados", RequestNamespace="http://ventas-servicios.example/mensajeria/Mensajeria", ResponseNamespace="http://ventas-servicios.example/mensajeria/Mensajeria", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] UsuariosConectados(int usuarioID, string email) {
            object[] results = this.Invoke("UsuariosConectados", new object[] {
                        usuarioID,
                        email});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ventas-servicios.example/mensajeria/Mensajeria/DescargarMensajes", RequestNamespace="http://ventas-servicios.example/mensajeria/Mensajeria", ResponseNamespace="http://ventas-servicios.example/mensajeria/Mensajeria", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] DescargarMensajes(int usuarioID, int usuarioDestinoID, string email) {
            object[] results = this.Invoke("DescargarMensajes", new object[] {
                        usuarioID,
                        usuarioDestinoID,
                        email});
            return ((byte[])(results[0]));
        }
    }
}
