namespace PRIRONOR.Common.Data
{
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute()]
public class PromotionRule {
    
    private int iDField;
    
    private string nameField;
    
    private PromotionRuleTarget[] targetField;
    
    private PromotionRuleCondition[] conditionField;
    
    private PromotionRuleDateTime[] dateTimeField;
    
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
    
    [System.Xml.Serialization.XmlElementAttribute("Target")]
    public PromotionRuleTarget[] Target {
        get {
            return this.targetField;
        }
        set {
            this.targetField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("Condition")]
    public PromotionRuleCondition[] Condition {
        get {
            return this.conditionField;
        }
        set {
            this.conditionField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("DateTime")]
    public PromotionRuleDateTime[] DateTime {
        get {
            return this.dateTimeField;
        }
        set {
            this.dateTimeField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute()]
public class PromotionRuleTarget {
    
    private int iDField;
    
    private string targetTypeField;
    
    private System.Nullable<int> departmentIDField;
    
    private bool departmentIDSpecifiedField;
    
    private string promotionTypeField;
    
    private double promotionValueField;
    
    public int ID {
        get {
            return this.iDField;
        }
        set {
            this.iDField = value;
        }
    }
    
    public string TargetType {
        get {
            return this.targetTypeField;
        }
        set {
            this.targetTypeField = value;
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
    
    public string PromotionType {
        get {
            return this.promotionTypeField;
        }
        set {
            this.promotionTypeField = value;
        }
    }
    
    public double PromotionValue {
        get {
            return this.promotionValueField;
        }
        set {
            this.promotionValueField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute()]
public class PromotionRuleCondition {
    
    private int iDField;
    
    private string conditionTypeField;
    
    private System.Nullable<int> departmentIDField;
    
    private bool departmentIDSpecifiedField;
    
    private string valueTypeField;
    
    private string valueOperandField;
    
    private double valueField;
    
    public int ID {
        get {
            return this.iDField;
        }
        set {
            this.iDField = value;
        }
    }
    
    public string ConditionType {
        get {
            return this.conditionTypeField;
        }
        set {
            this.conditionTypeField = value;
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
    
    public string ValueType {
        get {
            return this.valueTypeField;
        }
        set {
            this.valueTypeField = value;
        }
    }
    
    public string ValueOperand {
        get {
            return this.valueOperandField;
        }
        set {
            this.valueOperandField = value;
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

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute()]
public class PromotionRuleDateTime {
    
    private string startDateField;
    
    private string endDateField;
    
    private PromotionRuleDateTimeTime[] timeField;
    
    public string StartDate {
        get {
            return this.startDateField;
        }
        set {
            this.startDateField = value;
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
    
    [System.Xml.Serialization.XmlElementAttribute("Time")]
    public PromotionRuleDateTimeTime[] Time {
        get {
            return this.timeField;
        }
        set {
            this.timeField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute()]
public class PromotionRuleDateTimeTime {
    
    private string startTimeField;
    
    private string endTimeField;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string StartTime {
        get {
            return this.startTimeField;
        }
        set {
            this.startTimeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string EndTime {
        get {
            return this.endTimeField;
        }
        set {
            this.endTimeField = value;
        }
    }
}
}
