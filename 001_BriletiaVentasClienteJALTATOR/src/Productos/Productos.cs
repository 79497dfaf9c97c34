// Re-created proxy of the product image service (Productos), with the operations the program calls.
namespace Briletia.Ventas.Cliente.JALTATOR.Productos {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1038.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ProductosSoap", Namespace="http://ventas-servicios.example/productos/Productos")]
    public partial class Productos : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public Productos() {
            this.Url = global::Briletia.Ventas.Cliente.JALTATOR.Properties.Settings.Default.Briletia_Ventas_Cliente_JALTATOR_Productos_Productos;
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ventas-servicios.example/productos/Productos/ProbarConexion", RequestNamespace="http://ventas-servicios.example/productos/Productos", ResponseNamespace="http://ventas-servicios.example/productos/Productos", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ProbarConexion() {
            object[] results = this.Invoke("ProbarConexion", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ventas-servicios.example/productos/Productos/GetImagen", RequestNamespace="http://ventas-servicios.example/productos/Productos", ResponseNamespace="http://ventas-servicios.example/productos/Productos", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetImagen(string ruta) {
            object[] results = this.Invoke("GetImagen", new object[] {
                        ruta});
            return ((byte[])(results[0]));
        }
    }
}
