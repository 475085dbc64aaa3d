/*
 * Holds a named setting value together with the scales it applies to, mapped for XmlSerializer:
 * Name and Value become child elements, and Scales becomes a wrapper element holding one child
 * element per Scale.
 */
using System.Xml.Serialization;

namespace PRIRONOR.Common.Data
{
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute()]
public class Setting {
    
    private string nameField;
    
    private string valueField;
    
    private Scale[] scalesField;
    
    public string Name {
        get {
            return this.nameField;
        }
        set {
            this.nameField = value;
        }
    }
    
    public string Value {
        get {
            return this.valueField;
        }
        set {
            this.valueField = value;
        }
    }
    
    /// <summary>
    /// Declaring the items non-nullable means the array items are not written as nil elements; a
    /// null Scales array leaves the wrapper element out.
    /// </summary>
    [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
    public Scale[] Scales {
        get {
            return this.scalesField;
        }
        set {
            this.scalesField = value;
        }
    }
}
}
