namespace PRIRONOR.Common.Data
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute()]
    public partial class PrivateTraceInfo
    {
        private string idField;

        private int pLUField;

        private int departmentIDField;

        private bool departmentIDFieldSpecified;

        private string creationDateField;

        private string traceTextField;

        private string descriptionField;

        private string traceNoField;

        /// <remarks/>
        public string ID
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }

        /// <remarks/>
        public int PLU
        {
            get
            {
                return this.pLUField;
            }
            set
            {
                this.pLUField = value;
            }
        }

        /// <remarks/>
        public int DepartmentID
        {
            get
            {
                return this.departmentIDField;
            }
            set
            {
                this.departmentIDField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DepartmentIDSpecified
        {
            get
            {
                return this.departmentIDFieldSpecified;
            }
            set
            {
                this.departmentIDFieldSpecified = value;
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
    }
}
