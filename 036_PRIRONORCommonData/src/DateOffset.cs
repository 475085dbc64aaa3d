namespace PRIRONOR.Common.Data
{
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute()]
public class DateOffset {
    
    private string typeField;
    
    private string unitOfOffsetField;
    
    private string printFormatField;
    
    private bool printEnabledField;
    
    private bool printEnabledSpecifiedField;
    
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
    public string UnitOfOffset {
        get {
            return this.unitOfOffsetField;
        }
        set {
            this.unitOfOffsetField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string PrintFormat {
        get {
            return this.printFormatField;
        }
        set {
            this.printFormatField = value;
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
public enum DateOffsetType {
    
    Packed,
    
    Pack,
    
    SellBy,
    
    Sell,
    
    BestBefore,
    
    Use,
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public enum DateOffsetUnitOfOffset {
    
    Days,
    
    Date,
    
    Time,
    
    DateTime,
}
}
