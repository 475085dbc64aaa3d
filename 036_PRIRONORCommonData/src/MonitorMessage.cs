namespace PRIRONOR.Common.Data
{
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute()]
[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
public class MonitorMessage {
    
    private Request[] requestsField;
    
    private MonitorMessageNotify notifyField;
    
    [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
    public Request[] Requests {
        get {
            return this.requestsField;
        }
        set {
            this.requestsField = value;
        }
    }
    
    public MonitorMessageNotify Notify {
        get {
            return this.notifyField;
        }
        set {
            this.notifyField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute()]
public class MonitorMessageNotify {
    
    private string senderField;
    
    private string commandIDField;
    
    private string deviceIDField;
    
    private string taskStatusField;
    
    private int succeededField;
    
    private int failedField;
    
    private string[] messagesField;
    
    public string Sender {
        get {
            return this.senderField;
        }
        set {
            this.senderField = value;
        }
    }
    
    public string CommandID {
        get {
            return this.commandIDField;
        }
        set {
            this.commandIDField = value;
        }
    }
    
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
    
    [System.Xml.Serialization.XmlArrayItemAttribute("Message", IsNullable=false)]
    public string[] Messages {
        get {
            return this.messagesField;
        }
        set {
            this.messagesField = value;
        }
    }
}
}
