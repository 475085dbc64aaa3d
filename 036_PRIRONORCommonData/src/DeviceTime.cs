namespace PRIRONOR.Common.Data
{
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute()]
public class DeviceTime {
    
    private bool adjustTimeField;
    
    private string deviceTime1Field;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool AdjustTime {
        get {
            return this.adjustTimeField;
        }
        set {
            this.adjustTimeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlTextAttribute()]
    public string DeviceTime1 {
        get {
            return this.deviceTime1Field;
        }
        set {
            this.deviceTime1Field = value;
        }
    }
}
}
