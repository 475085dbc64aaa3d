namespace PRIRONOR.Common.Data
{
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute()]
public class CommandData {
    
    private DeviceStatus[] deviceStatusField;
    
    private CheckOnline[] checkOnlineField;
    
    [System.Xml.Serialization.XmlElementAttribute("DeviceStatus")]
    public DeviceStatus[] DeviceStatus {
        get {
            return this.deviceStatusField;
        }
        set {
            this.deviceStatusField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("CheckOnline")]
    public CheckOnline[] CheckOnline {
        get {
            return this.checkOnlineField;
        }
        set {
            this.checkOnlineField = value;
        }
    }
}
}
