namespace Landavio.Store.Domain.Business
{
    /// <summary>
    /// A page of a scale configuration profile (application_mode.pages). No code reads its
    /// content; settings name their page through setting.page_name.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute()]
    public class page {
    }
}
