namespace PRIRONOR.Common.Data
{
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute()]
public class GeneralLabelFormat {
    
    private int labelNoField;
    
    private string labelTypeField;
    
    private string alignField;
    
    private int pLUNameFontField;
    
    private bool pLUNameFontSpecifiedField;
    
    private int eTFontField;
    
    private bool eTFontSpecifiedField;
    
    private int advNoField;
    
    private bool advNoSpecifiedField;
    
    private bool printStoreNameField;
    
    private bool printStoreNameSpecifiedField;
    
    private PrintDate[] printDatesField;
    
    public int LabelNo {
        get {
            return this.labelNoField;
        }
        set {
            this.labelNoField = value;
        }
    }
    
    public string LabelType {
        get {
            return this.labelTypeField;
        }
        set {
            this.labelTypeField = value;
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
    
    public int PLUNameFont {
        get {
            return this.pLUNameFontField;
        }
        set {
            this.pLUNameFontField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PLUNameFontSpecified {
        get {
            return this.pLUNameFontSpecifiedField;
        }
        set {
            this.pLUNameFontSpecifiedField = value;
        }
    }
    
    public int ETFont {
        get {
            return this.eTFontField;
        }
        set {
            this.eTFontField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ETFontSpecified {
        get {
            return this.eTFontSpecifiedField;
        }
        set {
            this.eTFontSpecifiedField = value;
        }
    }
    
    public int AdvNo {
        get {
            return this.advNoField;
        }
        set {
            this.advNoField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool AdvNoSpecified {
        get {
            return this.advNoSpecifiedField;
        }
        set {
            this.advNoSpecifiedField = value;
        }
    }
    
    public bool PrintStoreName {
        get {
            return this.printStoreNameField;
        }
        set {
            this.printStoreNameField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PrintStoreNameSpecified {
        get {
            return this.printStoreNameSpecifiedField;
        }
        set {
            this.printStoreNameSpecifiedField = value;
        }
    }
    
    [System.Xml.Serialization.XmlArrayItemAttribute("PrintDate", IsNullable=false)]
    public PrintDate[] PrintDates {
        get {
            return this.printDatesField;
        }
        set {
            this.printDatesField = value;
        }
    }
}
}
