namespace PRIRONOR.Common.Data
{
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute()]
[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
public class Devices {
    
    private Scale[] scaleField;
    
    [System.Xml.Serialization.XmlElementAttribute("Scale")]
    public Scale[] Scale {
        get {
            return this.scaleField;
        }
        set {
            this.scaleField = value;
        }
    }
}
}
