namespace PRIRONOR.Common.Data
{
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute()]
public class Firmware {
    
    private string dataFileField;
    
    public string DataFile {
        get {
            return this.dataFileField;
        }
        set {
            this.dataFileField = value;
        }
    }
}
}
