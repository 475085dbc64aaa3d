namespace PRIRONOR.Common.Data
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute()]
    public partial class PublicTraceInfo
    {

        private string traceNoField;

        private string creationDateField;

        private string traceTextField;

        private string descriptionField;

        /// <remarks/>
        public string TraceNo
        {
            get
            {
                return this.traceNoField;
            }
            set
            {
                this.traceNoField = value;
            }
        }

        /// <remarks/>
        public string CreationDate
        {
            get
            {
                return this.creationDateField;
            }
            set
            {
                this.creationDateField = value;
            }
        }

        /// <remarks/>
        public string TraceText
        {
            get
            {
                return this.traceTextField;
            }
            set
            {
                this.traceTextField = value;
            }
        }

        /// <remarks/>
        public string Description
        {
            get
            {
                return this.descriptionField;
            }
            set
            {
                this.descriptionField = value;
            }
        }
    }
}
