namespace Landavio.Store.Domain.Business
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class text {

        private string textnrField;

        private string textstringField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string textnr {
            get {
                return this.textnrField;
            }
            set {
                this.textnrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string textstring {
            get {
                return this.textstringField;
            }
            set {
                this.textstringField = value;
            }
        }
    }
}
