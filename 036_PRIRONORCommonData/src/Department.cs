namespace PRIRONOR.Common.Data
{
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute()]
public class Department {
    
    private int iDField;
    
    private string nameField;
    
    private bool traceablityFlagField;
    
    private bool traceablityFlagSpecifiedField;
    
    private string traceInfoIDField;
    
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
    
    public bool TraceablityFlag {
        get {
            return this.traceablityFlagField;
        }
        set {
            this.traceablityFlagField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TraceablityFlagSpecified {
        get {
            return this.traceablityFlagSpecifiedField;
        }
        set {
            this.traceablityFlagSpecifiedField = value;
        }
    }
    
    public string TraceInfoID {
        get {
            return this.traceInfoIDField;
        }
        set {
            this.traceInfoIDField = value;
        }
    }
}
}
