namespace PRIRONOR.Common.Data
{
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute()]
public class PaymentMethod {
    
    private int iDField;
    
    private string nameField;
    
    private System.Nullable<bool> enabledField;
    
    private bool enabledSpecifiedField;
    
    private System.Nullable<int> amountInputTypeField;
    
    private bool amountInputTypeSpecifiedField;
    
    private System.Nullable<int> defaultAmountField;
    
    private bool defaultAmountSpecifiedField;
    
    private System.Nullable<double> minAmountField;
    
    private bool minAmountSpecifiedField;
    
    private System.Nullable<double> maxAmountField;
    
    private bool maxAmountSpecifiedField;
    
    private System.Nullable<int> payTimesLimitField;
    
    private bool payTimesLimitSpecifiedField;
    
    private System.Nullable<bool> allowChangeField;
    
    private bool allowChangeSpecifiedField;
    
    private System.Nullable<bool> allowCancelField;
    
    private bool allowCancelSpecifiedField;
    
    private System.Nullable<bool> allowInRefundModeField;
    
    private bool allowInRefundModeSpecifiedField;
    
    private System.Nullable<bool> allowGroupWhilePrintingField;
    
    private bool allowGroupWhilePrintingSpecifiedField;
    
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
    
    public System.Nullable<bool> Enabled {
        get {
            return this.enabledField;
        }
        set {
            this.enabledField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool EnabledSpecified {
        get {
            return this.enabledSpecifiedField;
        }
        set {
            this.enabledSpecifiedField = value;
        }
    }
    
    public System.Nullable<int> AmountInputType {
        get {
            return this.amountInputTypeField;
        }
        set {
            this.amountInputTypeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool AmountInputTypeSpecified {
        get {
            return this.amountInputTypeSpecifiedField;
        }
        set {
            this.amountInputTypeSpecifiedField = value;
        }
    }
    
    public System.Nullable<int> DefaultAmount {
        get {
            return this.defaultAmountField;
        }
        set {
            this.defaultAmountField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DefaultAmountSpecified {
        get {
            return this.defaultAmountSpecifiedField;
        }
        set {
            this.defaultAmountSpecifiedField = value;
        }
    }
    
    public System.Nullable<double> MinAmount {
        get {
            return this.minAmountField;
        }
        set {
            this.minAmountField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool MinAmountSpecified {
        get {
            return this.minAmountSpecifiedField;
        }
        set {
            this.minAmountSpecifiedField = value;
        }
    }
    
    public System.Nullable<double> MaxAmount {
        get {
            return this.maxAmountField;
        }
        set {
            this.maxAmountField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool MaxAmountSpecified {
        get {
            return this.maxAmountSpecifiedField;
        }
        set {
            this.maxAmountSpecifiedField = value;
        }
    }
    
    public System.Nullable<int> PayTimesLimit {
        get {
            return this.payTimesLimitField;
        }
        set {
            this.payTimesLimitField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PayTimesLimitSpecified {
        get {
            return this.payTimesLimitSpecifiedField;
        }
        set {
            this.payTimesLimitSpecifiedField = value;
        }
    }
    
    public System.Nullable<bool> AllowChange {
        get {
            return this.allowChangeField;
        }
        set {
            this.allowChangeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool AllowChangeSpecified {
        get {
            return this.allowChangeSpecifiedField;
        }
        set {
            this.allowChangeSpecifiedField = value;
        }
    }
    
    public System.Nullable<bool> AllowCancel {
        get {
            return this.allowCancelField;
        }
        set {
            this.allowCancelField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool AllowCancelSpecified {
        get {
            return this.allowCancelSpecifiedField;
        }
        set {
            this.allowCancelSpecifiedField = value;
        }
    }
    
    public System.Nullable<bool> AllowInRefundMode {
        get {
            return this.allowInRefundModeField;
        }
        set {
            this.allowInRefundModeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool AllowInRefundModeSpecified {
        get {
            return this.allowInRefundModeSpecifiedField;
        }
        set {
            this.allowInRefundModeSpecifiedField = value;
        }
    }
    
    public System.Nullable<bool> AllowGroupWhilePrinting {
        get {
            return this.allowGroupWhilePrintingField;
        }
        set {
            this.allowGroupWhilePrintingField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool AllowGroupWhilePrintingSpecified {
        get {
            return this.allowGroupWhilePrintingSpecifiedField;
        }
        set {
            this.allowGroupWhilePrintingSpecifiedField = value;
        }
    }
}
}
