namespace PRIRONOR.Common.Data
{
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute()]
public class ETText {
    
    private int indexField;
    
    private System.Nullable<int> fontSizeField;
    
    private bool fontSizeSpecifiedField;
    
    private string valueField;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public int Index {
        get {
            return this.indexField;
        }
        set {
            this.indexField = value;
        }
    }
    
    public System.Nullable<int> FontSize {
        get {
            return this.fontSizeField;
        }
        set {
            this.fontSizeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool FontSizeSpecified {
        get {
            return this.fontSizeSpecifiedField;
        }
        set {
            this.fontSizeSpecifiedField = value;
        }
    }
    
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value {
        get {
            return this.valueField;
        }
        set {
            this.valueField = value;
        }
    }
}
}
