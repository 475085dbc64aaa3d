namespace PRIRONOR.Common.Data
{
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute()]
public class User {
    
    private int iDField;
    
    private string nameField;
    
    private string passwordField;
    
    private string accessDomainsField;
    
    private System.Nullable<int> vendorKeyField;
    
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
    
    public string Password {
        get {
            return this.passwordField;
        }
        set {
            this.passwordField = value;
        }
    }
    
    public string AccessDomains {
        get {
            return this.accessDomainsField;
        }
        set {
            this.accessDomainsField = value;
        }
    }
    
    public System.Nullable<int> VendorKey {
        get {
            return this.vendorKeyField;
        }
        set {
            this.vendorKeyField = value;
        }
    }
}
}
