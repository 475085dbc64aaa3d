namespace PRIRONOR.Common.Data
{
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute()]
public class PrintDate {
    
    private string typeField;
    
    private bool printEnabledField;
    
    private bool printEnabledSpecifiedField;
    
    private int printPromptField;
    
    private bool printPromptSpecifiedField;
    
    private string valueField;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Type {
        get {
            return this.typeField;
        }
        set {
            this.typeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool PrintEnabled {
        get {
            return this.printEnabledField;
        }
        set {
            this.printEnabledField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PrintEnabledSpecified {
        get {
            return this.printEnabledSpecifiedField;
        }
        set {
            this.printEnabledSpecifiedField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public int PrintPrompt {
        get {
            return this.printPromptField;
        }
        set {
            this.printPromptField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PrintPromptSpecified {
        get {
            return this.printPromptSpecifiedField;
        }
        set {
            this.printPromptSpecifiedField = value;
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

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public enum PrintDateFormatEnums {
    
    Default,
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public enum PrintDateType {
    
    PackedDate,
    
    SellByDate,
    
    BestBeforeDate,
}
}
