namespace PRIRONOR.Common.Data
{
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute()]
public class SpecialPrice {
    
    private int iDField;
    
    private string nameField;
    
    private string startDateField;
    
    private string startTimeField;
    
    private string endDateField;
    
    private string endTimeField;
    
    private SpecialPriceTarget[] targetField;
    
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
    
    public string StartDate {
        get {
            return this.startDateField;
        }
        set {
            this.startDateField = value;
        }
    }
    
    public string StartTime {
        get {
            return this.startTimeField;
        }
        set {
            this.startTimeField = value;
        }
    }
    
    public string EndDate {
        get {
            return this.endDateField;
        }
        set {
            this.endDateField = value;
        }
    }
    
    public string EndTime {
        get {
            return this.endTimeField;
        }
        set {
            this.endTimeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("Target")]
    public SpecialPriceTarget[] Target {
        get {
            return this.targetField;
        }
        set {
            this.targetField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute()]
public class SpecialPriceTarget {
    
    private int pLUField;
    
    private int departmentIDField;
    
    private bool departmentIDSpecifiedField;
    
    private double valueField;
    
    public int PLU {
        get {
            return this.pLUField;
        }
        set {
            this.pLUField = value;
        }
    }
    
    public int DepartmentID {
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
    
    public double Value {
        get {
            return this.valueField;
        }
        set {
            this.valueField = value;
        }
    }
}
}
