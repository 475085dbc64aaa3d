namespace PRIRONOR.Common.Data
{
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute()]
public class Barcode {
    
    private int iDField;
    
    private string descriptionField;
    
    private string symbologyField;
    
    private string definitionField;
    
    private string parityField;
    
    private System.Nullable<int> itemNoShiftField;
    
    private bool itemNoShiftSpecifiedField;
    
    private System.Nullable<int> weightShiftField;
    
    private bool weightShiftSpecifiedField;
    
    private System.Nullable<int> priceShiftField;
    
    private bool priceShiftSpecifiedField;
    
    private System.Nullable<int> totalShiftField;
    
    private bool totalShiftSpecifiedField;
    
    private System.Nullable<int> countShiftField;
    
    private bool countShiftSpecifiedField;
    
    public int ID {
        get {
            return this.iDField;
        }
        set {
            this.iDField = value;
        }
    }
    
    public string Description {
        get {
            return this.descriptionField;
        }
        set {
            this.descriptionField = value;
        }
    }
    
    public string Symbology {
        get {
            return this.symbologyField;
        }
        set {
            this.symbologyField = value;
        }
    }
    
    public string Definition {
        get {
            return this.definitionField;
        }
        set {
            this.definitionField = value;
        }
    }
    
    public string Parity {
        get {
            return this.parityField;
        }
        set {
            this.parityField = value;
        }
    }
    
    public System.Nullable<int> ItemNoShift {
        get {
            return this.itemNoShiftField;
        }
        set {
            this.itemNoShiftField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ItemNoShiftSpecified {
        get {
            return this.itemNoShiftSpecifiedField;
        }
        set {
            this.itemNoShiftSpecifiedField = value;
        }
    }
    
    public System.Nullable<int> WeightShift {
        get {
            return this.weightShiftField;
        }
        set {
            this.weightShiftField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool WeightShiftSpecified {
        get {
            return this.weightShiftSpecifiedField;
        }
        set {
            this.weightShiftSpecifiedField = value;
        }
    }
    
    public System.Nullable<int> PriceShift {
        get {
            return this.priceShiftField;
        }
        set {
            this.priceShiftField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PriceShiftSpecified {
        get {
            return this.priceShiftSpecifiedField;
        }
        set {
            this.priceShiftSpecifiedField = value;
        }
    }
    
    public System.Nullable<int> TotalShift {
        get {
            return this.totalShiftField;
        }
        set {
            this.totalShiftField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TotalShiftSpecified {
        get {
            return this.totalShiftSpecifiedField;
        }
        set {
            this.totalShiftSpecifiedField = value;
        }
    }
    
    public System.Nullable<int> CountShift {
        get {
            return this.countShiftField;
        }
        set {
            this.countShiftField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool CountShiftSpecified {
        get {
            return this.countShiftSpecifiedField;
        }
        set {
            this.countShiftSpecifiedField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public enum BarcodeParity {
    
    None,
}
}
