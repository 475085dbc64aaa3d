namespace PRIRONOR.Common.Data
{
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute()]
public class CheckOnline {
    
    private int statusField;
    
    private CheckOnlineDetail[] detailsField;
    
    public int Status {
        get {
            return this.statusField;
        }
        set {
            this.statusField = value;
        }
    }
    
    [System.Xml.Serialization.XmlArrayItemAttribute("Detail", IsNullable=false)]
    public CheckOnlineDetail[] Details {
        get {
            return this.detailsField;
        }
        set {
            this.detailsField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute()]
public class CheckOnlineDetail {
    
    private int statusField;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public int Status {
        get {
            return this.statusField;
        }
        set {
            this.statusField = value;
        }
    }
}
}
