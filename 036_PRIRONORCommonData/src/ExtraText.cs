namespace PRIRONOR.Common.Data
{
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute()]
public class ExtraText {
    
    private int iDField;
    
    private System.Nullable<int> departmentIDField;
    
    private bool departmentIDSpecifiedField;
    
    private ETText[] eTTextsField;
    
    public int ID {
        get {
            return this.iDField;
        }
        set {
            this.iDField = value;
        }
    }
    
    public System.Nullable<int> DepartmentID {
        get {
            return this.departmentIDField;
        }
        set {
            this.departmentIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DepartmentIDSpecified {
        get {
            return this.departmentIDSpecifiedField;
        }
        set {
            this.departmentIDSpecifiedField = value;
        }
    }
    
    [System.Xml.Serialization.XmlArrayItemAttribute("ETText", IsNullable=false)]
    public ETText[] ETTexts {
        get {
            return this.eTTextsField;
        }
        set {
            this.eTTextsField = value;
        }
    }
}
}
