namespace PRIRONOR.Common.Data
{
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute()]
public class ScaleResult {
    
    private string deviceIDField;
    
    private string taskStatusField;
    
    private ReturnCodeEnums returnCodeField;
    
    private string errorMessageField;
    
    private CommandResult[] commandResultsField;
    
    public string DeviceID {
        get {
            return this.deviceIDField;
        }
        set {
            this.deviceIDField = value;
        }
    }
    
    public string TaskStatus {
        get {
            return this.taskStatusField;
        }
        set {
            this.taskStatusField = value;
        }
    }
    
    public ReturnCodeEnums ReturnCode {
        get {
            return this.returnCodeField;
        }
        set {
            this.returnCodeField = value;
        }
    }
    
    public string ErrorMessage {
        get {
            return this.errorMessageField;
        }
        set {
            this.errorMessageField = value;
        }
    }
    
    [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
    public CommandResult[] CommandResults {
        get {
            return this.commandResultsField;
        }
        set {
            this.commandResultsField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public enum ScaleResultEnum {
    
    Failed,
    
    Successful,
}
}
