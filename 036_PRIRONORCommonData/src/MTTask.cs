using System.Xml.Serialization;

namespace PRIRONOR.Common.Data
{
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.Xml.Serialization.XmlRootAttribute(IsNullable=false)]
public class MTTask {
    
    private string taskIDField;
    
    private int taskTypeField;
    
    private string[] taskIDsField;
    
    private string taskTimeField;
    
    private string dataFileField;
    
    private Scale[] scalesField;
    
    private Setting[] settingsField;
    
    private string additionalConfigField;
    
    private string versionField;
    
    public MTTask() {
        this.taskTypeField = ((int)(0));
        this.versionField = "ComOne 2.2";
    }
    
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
    
    [System.Xml.Serialization.XmlArrayItemAttribute("TaskID", IsNullable=false)]
    public string[] TaskIDs {
        get {
            return this.taskIDsField;
        }
        set {
            this.taskIDsField = value;
        }
    }
    
    public string TaskTime {
        get {
            return this.taskTimeField;
        }
        set {
            this.taskTimeField = value;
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
    public Setting[] Settings {
        get {
            return this.settingsField;
        }
        set {
            this.settingsField = value;
        }
    }
    
    public string AdditionalConfig {
        get {
            return this.additionalConfigField;
        }
        set {
            this.additionalConfigField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("ComOne 2.2")]
    public string Version {
        get {
            return this.versionField;
        }
        set {
            this.versionField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute()]
public class Scale {
    
    private string deviceIDField;
    
    private int scaleNoField;
    
    private string scaleNameField;
    
    private string scaleTypeField;
    
    private string connectTypeField;
    
    private ScaleConnectParams connectParamsField;
    
    private string cODNameField;
    
    private System.Nullable<int> decimalDigitsField;
    
    private string dataFileField;
    
    private Command[] commandsField;
    
    private string additionalConfigField;
    
    private string subTypeField;
    
    public Scale() {
        this.connectTypeField = ConnectTypeEnums.Network.ToString();
        this.decimalDigitsField = ((int)(2));
    }
    
    public string DeviceID {
        get {
            return this.deviceIDField;
        }
        set {
            this.deviceIDField = value;
        }
    }
    
    public int ScaleNo {
        get {
            return this.scaleNoField;
        }
        set {
            this.scaleNoField = value;
        }
    }
    
    public string ScaleName {
        get {
            return this.scaleNameField;
        }
        set {
            this.scaleNameField = value;
        }
    }
    
    public string ScaleType {
        get {
            return this.scaleTypeField;
        }
        set {
            this.scaleTypeField = value;
        }
    }

    public string ConnectType {
        get {
            return this.connectTypeField;
        }
        set {
            this.connectTypeField = value;
        }
    }

    public ScaleConnectParams ConnectParams {
        get {
            return this.connectParamsField;
        }
        set {
            this.connectParamsField = value;
        }
    }
    
    public string CODName {
        get {
            return this.cODNameField;
        }
        set {
            this.cODNameField = value;
        }
    }
    
    [System.ComponentModel.DefaultValueAttribute(2)]
    public System.Nullable<int> DecimalDigits {
        get {
            return this.decimalDigitsField;
        }
        set {
            this.decimalDigitsField = value;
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
    
    [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
    public Command[] Commands {
        get {
            return this.commandsField;
        }
        set {
            this.commandsField = value;
        }
    }
    
    public string AdditionalConfig {
        get {
            return this.additionalConfigField;
        }
        set {
            this.additionalConfigField = value;
        }
    }
    
    public string SubType {
        get {
            return this.subTypeField;
        }
        set {
            this.subTypeField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public class ScaleConnectParams {
    
    private ScaleConnectParamsNetworkParams networkParamsField;
    
    private ScaleConnectParamsInternetParams internetParamsField;
    
    public ScaleConnectParamsNetworkParams NetworkParams {
        get {
            return this.networkParamsField;
        }
        set {
            this.networkParamsField = value;
        }
    }
    
    public ScaleConnectParamsInternetParams InternetParams {
        get {
            return this.internetParamsField;
        }
        set {
            this.internetParamsField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public class ScaleConnectParamsNetworkParams {
    
    private string addressField;
    
    private int portField;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Address {
        get {
            return this.addressField;
        }
        set {
            this.addressField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public int Port {
        get {
            return this.portField;
        }
        set {
            this.portField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute()]
public class Command {
    
    private string commandIDField;
    
    private string commandTextField;
    
    private ControlTypeEnums controlField;
    
    private bool clearDataField;
    
    private string dataFileField;
    
    private string additionalConfigField;
    
    public Command() {
        this.clearDataField = false;
    }
    
    public string CommandID {
        get {
            return this.commandIDField;
        }
        set {
            this.commandIDField = value;
        }
    }
    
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
    
    public bool ClearData {
        get {
            return this.clearDataField;
        }
        set {
            this.clearDataField = value;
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
    
    public string AdditionalConfig {
        get {
            return this.additionalConfigField;
        }
        set {
            this.additionalConfigField = value;
        }
    }
}
}
