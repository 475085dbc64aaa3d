namespace PRIRONOR.Common.Data
{
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute()]
public class HeadingFoot {
    
    private int iDField;
    
    private string nameField;
    
    private string typeField;
    
    private string alignField;
    
    private System.Nullable<int> fontSizeField;
    
    private bool fontSizeSpecifiedField;
    
    private string textField;
    
    public int ID {
        get {
            return this.iDField;
        }
        set {
            this.iDField = value;
        }
    }
    
    public string Name {
        get {
            return this.nameField;
        }
        set {
            this.nameField = value;
        }
    }
    
    public string Type {
        get {
            return this.typeField;
        }
        set {
            this.typeField = value;
        }
    }
    
    public string Align {
        get {
            return this.alignField;
        }
        set {
            this.alignField = value;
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
    
    public string Text {
        get {
            return this.textField;
        }
        set {
            this.textField = value;
        }
    }
}
}
