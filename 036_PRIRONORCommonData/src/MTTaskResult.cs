namespace PRIRONOR.Common.Data
{
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute()]
[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
public class MTTaskResult {
    
    private string taskIDField;
    
    private int taskTypeField;
    
    private TaskStatusEnmus taskStatusField;
    
    private ReturnCodeEnums returnCodeField;
    
    private Scale[] scalesField;
    
    private ScaleResult[] scaleResultsField;
    
    private SettingResult[] settingResultsField;
    
    public string TaskID {
        get {
            return this.taskIDField;
        }
        set {
            this.taskIDField = value;
        }
    }
    
    public int TaskType {
        get {
            return this.taskTypeField;
        }
        set {
            this.taskTypeField = value;
        }
    }
    
    public TaskStatusEnmus TaskStatus {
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
    
    [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
    public Scale[] Scales {
        get {
            return this.scalesField;
        }
        set {
            this.scalesField = value;
        }
    }
    
    [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
    public ScaleResult[] ScaleResults {
        get {
            return this.scaleResultsField;
        }
        set {
            this.scaleResultsField = value;
        }
    }
    
    [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
    public SettingResult[] SettingResults {
        get {
            return this.settingResultsField;
        }
        set {
            this.settingResultsField = value;
        }
    }
}
}
