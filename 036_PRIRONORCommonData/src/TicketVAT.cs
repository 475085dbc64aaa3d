namespace PRIRONOR.Common.Data
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public partial class TicketVAT
    {
        private int vATIDField;

        private bool vATIDFieldSpecified;

        private float vATValueField;

        private bool vATValueFieldSpecified;

        private float vATTurnoverField;

        private bool vATTurnoverFieldSpecified;

        private float valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int VATID
        {
            get
            {
                return this.vATIDField;
            }
            set
            {
                this.vATIDField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VATIDSpecified
        {
            get
            {
                return this.vATIDFieldSpecified;
            }
            set
            {
                this.vATIDFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float VATValue
        {
            get
            {
                return this.vATValueField;
            }
            set
            {
                this.vATValueField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VATValueSpecified
        {
            get
            {
                return this.vATValueFieldSpecified;
            }
            set
            {
                this.vATValueFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float VATTurnover
        {
            get
            {
                return this.vATTurnoverField;
            }
            set
            {
                this.vATTurnoverField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VATTurnoverSpecified
        {
            get
            {
                return this.vATTurnoverFieldSpecified;
            }
            set
            {
                this.vATTurnoverFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public float Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }
}
