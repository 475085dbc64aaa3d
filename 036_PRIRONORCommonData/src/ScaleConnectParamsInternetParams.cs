/*
 * Holds an address string and an integer port, both written by XmlSerializer as attributes of one
 * element rather than as child elements; an absent Port attribute leaves the value at 0, and an
 * absent Address leaves it null.
 */
using System.Xml.Serialization;

namespace PRIRONOR.Common.Data
{
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public class ScaleConnectParamsInternetParams {
    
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
}
