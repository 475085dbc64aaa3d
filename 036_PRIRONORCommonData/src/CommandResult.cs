namespace PRIRONOR.Common.Data
{
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute()]
public class CommandResult {
    
    private string commandTextField;
    
    private ControlTypeEnums controlField;
    
    private string dataFileField;
    
    private int totalField;
    
    private int succeededField;
    
    private int failedField;
    
    private ReturnCodeEnums returnCodeField;
    
    private string errorMessageField;
    
    private CommandData dataField;
    
    public string CommandText {
        get {
            return this.commandTextField;
        }
        set {
            this.commandTextField = value;
        }
    }
    
    public ControlTypeEnums Control {
        get {
            return this.controlField;
        }
        set {
            this.controlField = value;
        }
    }
    
    public string DataFile {
        get {
            return this.dataFileField;
        }
        set {
            this.dataFileField = value;
        }
    }
    
    public int Total {
        get {
            return this.totalField;
        }
        set {
            this.totalField = value;
        }
    }
    
    public int Succeeded {
        get {
            return this.succeededField;
        }
        set {
            this.succeededField = value;
        }
    }
    
    public int Failed {
        get {
            return this.failedField;
        }
        set {
            this.failedField = value;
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
    
    public CommandData Data {
        get {
            return this.dataField;
        }
        set {
            this.dataField = value;
        }
    }
}
}
