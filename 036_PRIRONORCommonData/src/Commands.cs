namespace PRIRONOR.Common.Data
{
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute()]
[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
public class Commands {
    
    private Command[] commandField;
    
    [System.Xml.Serialization.XmlElementAttribute("Command")]
    public Command[] Command {
        get {
            return this.commandField;
        }
        set {
            this.commandField = value;
        }
    }
}
}
