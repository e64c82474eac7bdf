//------------------------------------------------------------------------------
// Client of the conecta_prosolnet web service, in the form of a generated web-service proxy, with
// only the operations that comandos_sql calls (its utilizar_linux false branch).
//------------------------------------------------------------------------------

#pragma warning disable 1591

namespace Etiquetas.wsConectaWelnozo {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="conecta_prosolnetSoap", Namespace="http://tempuri.org/")]
    public partial class conecta_prosolnet : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Every operation below names this property in its SoapHeaderAttribute, so whatever object
        /// it holds when a call is made is serialised into that request's SOAP header; it must be
        /// assigned before a call for that call to carry it.
        /// </summary>
        private SegurancaAutenticadaWelnozoNet segurancaAutenticadaWelnozoNetValueField;
        
        /// <summary>
        /// The constructor sets no Url, so one has to be assigned on the instance before any
        /// operation is invoked.
        /// </summary>
        public conecta_prosolnet() {
        }
        
        public SegurancaAutenticadaWelnozoNet SegurancaAutenticadaWelnozoNetValue {
            get {
                return this.segurancaAutenticadaWelnozoNetValueField;
            }
            set {
                this.segurancaAutenticadaWelnozoNetValueField = value;
            }
        }
        
        /// <summary>
        /// Each operation follows the same pattern: a document/literal wrapped request named after
        /// the method, carrying its one argument, sent synchronously by Invoke.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SegurancaAutenticadaWelnozoNetValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/banco_select", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] banco_select(string str_) {
            // Invoke blocks until the response arrives; a SOAP fault from the server surfaces as a
            // SoapException, and a transport failure as a WebException.
            object[] results = this.Invoke("banco_select", new object[] {
                        str_});
            // The return element is declared base64Binary, so the XML serializer has already
            // decoded the text into these bytes; unpacking them is left to the caller.
            return ((byte[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("SegurancaAutenticadaWelnozoNetValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/banco_select_multiplo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] banco_select_multiplo(string[] str_) {
            // Same exchange as banco_select, but the whole string array travels in one request and
            // one byte array comes back.
            object[] results = this.Invoke("banco_select_multiplo", new object[] {
                        str_});
            return ((byte[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("SegurancaAutenticadaWelnozoNetValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/banco_scalar", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long banco_scalar(string str_) {
            // banco_scalar and banco_update differ only in their action name: both send one string
            // and unbox the first response part as a long.
            object[] results = this.Invoke("banco_scalar", new object[] {
                        str_});
            return ((long)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("SegurancaAutenticadaWelnozoNetValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/banco_update", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long banco_update(string str_) {
            object[] results = this.Invoke("banco_update", new object[] {
                        str_});
            return ((long)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("SegurancaAutenticadaWelnozoNetValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/banco_update1", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long banco_update1(string[] str_) {
            // Array form of banco_update: all the strings go in one request and a single long
            // comes back.
            object[] results = this.Invoke("banco_update1", new object[] {
                        str_});
            return ((long)(results[0]));
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/", IsNullable=false)]
    public partial class SegurancaAutenticadaWelnozoNet : System.Web.Services.Protocols.SoapHeader {
        
        /// <summary>
        /// The header's only value, serialised as an element of the header in the service
        /// namespace.
        /// </summary>
        private string senhaField;
        
        public string Senha {
            get {
                return this.senhaField;
            }
            set {
                this.senhaField = value;
            }
        }
    }
}
