namespace PRIRONOR.Common.Data
{
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute()]
public class StoreInfo {
    
    private string storeIDField;
    
    private string storeNameField;
    
    private string storeLogoField;
    
    private string alignField;
    
    private int fontField;
    
    private bool fontSpecifiedField;
    
    public string StoreID {
        get {
            return this.storeIDField;
        }
        set {
            this.storeIDField = value;
        }
    }
    
    public string StoreName {
        get {
            return this.storeNameField;
        }
        set {
            this.storeNameField = value;
        }
    }
    
    public string StoreLogo {
        get {
            return this.storeLogoField;
        }
        set {
            this.storeLogoField = value;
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
    
    public int Font {
        get {
            return this.fontField;
        }
        set {
            this.fontField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool FontSpecified {
        get {
            return this.fontSpecifiedField;
        }
        set {
            this.fontSpecifiedField = value;
        }
    }
}
}
