/*
 * Object model for an access-rights XML document that XmlSerializer reads and writes. The
 * AccessRights root carries three flat lists: Domain, MenuNode and Function. Each type maps its
 * values to XML attributes, except Domain's name, which is the element text. MenuNode is
 * recursive, so a menu tree of any depth is held as nested MenuNode elements. The classes hold no
 * logic beyond plain get/set on private fields.
 */
using System.Xml.Serialization;

namespace Landavio.Store.Domain.Business
{
    /// <remarks/>
    public class AccessRights
    {
        /// <summary>
        /// With XmlElement on an array, each item is written as a child element directly under
        /// AccessRights, with no wrapping list element; two domains appear as two sibling Domain
        /// elements.
        /// </summary>
        private Domain[] mTDomainListField;

        private MenuNode[] mTMenuNodeListField;

        private Function[] mTFunctionListField;

        /// <remarks/>
        [XmlElement("Domain")]
        public Domain[] Domain
        {
            get
            {
                return this.mTDomainListField;
            }
            set
            {
                this.mTDomainListField = value;
            }
        }

        /// <remarks/>
        [XmlElement("MenuNode")]
        public MenuNode[] MenuNode
        {
            get
            {
                return this.mTMenuNodeListField;
            }
            set
            {
                this.mTMenuNodeListField = value;
            }
        }

        /// <remarks/>
        [XmlElement("Function")]
        public Function[] Function
        {
            get
            {
                return this.mTFunctionListField;
            }
            set
            {
                this.mTFunctionListField = value;
            }
        }
    }

    /// <remarks/>
    public class Domain
    {
        /// <summary>
        /// Read from the Index attribute; a value that does not parse as an int makes
        /// deserialization fail with an InvalidOperationException.
        /// </summary>
        private int indexField;

        /// <summary>
        /// Read and written unchanged as the Password attribute.
        /// </summary>
        private string passwordField;

        /// <summary>
        /// Bound with XmlText, so it holds the element's inner text: a Domain element with
        /// Index="1" and inner text "main" gets Name "main" and Index 1.
        /// </summary>
        private string textField;

        /// <remarks/>
        [XmlAttribute()]
        public int Index
        {
            get
            {
                return this.indexField;
            }
            set
            {
                this.indexField = value;
            }
        }

        /// <remarks/>
        [XmlAttribute()]
        public string Password
        {
            get
            {
                return this.passwordField;
            }
            set
            {
                this.passwordField = value;
            }
        }

        /// <remarks/>
        [XmlText()]
        public string Name
        {
            get
            {
                return this.textField;
            }
            set
            {
                this.textField = value;
            }
        }
    }

    /// <remarks/>
    public class MenuNode
    {
        private string nameField;

        /// <summary>
        /// Number is kept as a string attribute, so no numeric parsing or range check happens when
        /// it is read.
        /// </summary>
        private string numberField;

        private string localNameField;

        private string aDSField;

        /// <summary>
        /// Child menu nodes use the same element name as top-level ones. XmlElement("MenuNode") on
        /// MenuNodes lets a MenuNode element nested inside another fill this array, which builds
        /// the tree level by level.
        /// </summary>
        private MenuNode[] mTMenuNodeListField;

        /// <remarks/>
        [XmlAttribute()]
        public string Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }

        /// <remarks/>
        [XmlAttribute()]
        public string Number
        {
            get
            {
                return this.numberField;
            }
            set
            {
                this.numberField = value;
            }
        }

        /// <remarks/>
        [XmlAttribute()]
        public string LocalName
        {
            get
            {
                return this.localNameField;
            }
            set
            {
                this.localNameField = value;
            }
        }

        /// <remarks/>
        [XmlAttribute()]
        public string ADS
        {
            get
            {
                return this.aDSField;
            }
            set
            {
                this.aDSField = value;
            }
        }

        /// <remarks/>
        [XmlElement("MenuNode")]
        public MenuNode[] MenuNodes
        {
            get
            {
                return this.mTMenuNodeListField;
            }
            set
            {
                this.mTMenuNodeListField = value;
            }
        }
    }

    /// <remarks/>
    public class Function
    {
        /// <summary>
        /// Function carries only attributes, so no child content of a Function element is bound to
        /// this type; the serializer skips any inner elements it finds.
        /// </summary>
        private string nameField;

        private string aDSField;

        private string localNameField;

        /// <remarks/>
        [XmlAttribute()]
        public string Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }

        /// <remarks/>
        [XmlAttribute()]
        public string ADS
        {
            get
            {
                return this.aDSField;
            }
            set
            {
                this.aDSField = value;
            }
        }

        /// <remarks/>
        [XmlAttribute()]
        public string LocalName
        {
            get
            {
                return this.localNameField;
            }
            set
            {
                this.localNameField = value;
            }
        }
    }
}
