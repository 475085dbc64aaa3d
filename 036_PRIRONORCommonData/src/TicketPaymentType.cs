namespace PRIRONOR.Common.Data
{
    using System;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute()]
    public partial class TicketPaymentType
    {
        private string paymentIDField;

        private string paymentNameField;

        private float paymentValueField;

        private bool paymentValueFieldSpecified;

        private bool refundFlagField;

        private bool refundFlagFieldSpecified;

        private string tenderIDField;

        private string confirmationCodeField;

        private double remainMoneyField;

        private bool remainMoneyFieldSpecified;

        private string cardNoField;

        private string scaleIDField;

        private int userIDField;

        private int seqNoField;

        private System.DateTime dateBak1Field;

        private bool dateBak1FieldSpecified;

        private System.DateTime dateBak2Field;

        private bool dateBak2FieldSpecified;

        private System.DateTime dateBak3Field;

        private bool dateBak3FieldSpecified;

        private double numberBak1Field;

        private bool numberBak1FieldSpecified;

        private double numberBak2Field;

        private bool numberBak2FieldSpecified;

        private double numberBak3Field;

        private bool numberBak3FieldSpecified;

        private string stringBak1Field;

        private string stringBak2Field;

        private string stringBak3Field;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "nonNegativeInteger")]
        public string PaymentID
        {
            get
            {
                return this.paymentIDField;
            }
            set
            {
                this.paymentIDField = value;
            }
        }

        /// <remarks/>
        public string PaymentName
        {
            get
            {
                return this.paymentNameField;
            }
            set
            {
                this.paymentNameField = value;
            }
        }

        /// <remarks/>
        public float PaymentValue
        {
            get
            {
                return this.paymentValueField;
            }
            set
            {
                this.paymentValueField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaymentValueSpecified
        {
            get
            {
                return this.paymentValueFieldSpecified;
            }
            set
            {
                this.paymentValueFieldSpecified = value;
            }
        }

        /// <remarks/>
        public bool RefundFlag
        {
            get
            {
                return this.refundFlagField;
            }
            set
            {
                this.refundFlagField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RefundFlagSpecified
        {
            get
            {
                return this.refundFlagFieldSpecified;
            }
            set
            {
                this.refundFlagFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "nonNegativeInteger")]
        public string TenderID
        {
            get
            {
                return this.tenderIDField;
            }
            set
            {
                this.tenderIDField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "nonNegativeInteger")]
        public string ConfirmationCode
        {
            get
            {
                return this.confirmationCodeField;
            }
            set
            {
                this.confirmationCodeField = value;
            }
        }

        /// <remarks/>
        public double RemainMoney
        {
            get
            {
                return this.remainMoneyField;
            }
            set
            {
                this.remainMoneyField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RemainMoneySpecified
        {
            get
            {
                return this.remainMoneyFieldSpecified;
            }
            set
            {
                this.remainMoneyFieldSpecified = value;
            }
        }

        /// <remarks/>
        public string CardNo
        {
            get
            {
                return this.cardNoField;
            }
            set
            {
                this.cardNoField = value;
            }
        }

        /// <remarks/>
        public string ScaleID
        {
            get
            {
                return this.scaleIDField;
            }
            set
            {
                this.scaleIDField = value;
            }
        }

        /// <remarks/>
        public int UserID
        {
            get
            {
                return this.userIDField;
            }
            set
            {
                this.userIDField = value;
            }
        }

        /// <remarks/>
        public int SeqNo
        {
            get
            {
                return this.seqNoField;
            }
            set
            {
                this.seqNoField = value;
            }
        }

        /// <remarks/>
        public System.DateTime DateBak1
        {
            get
            {
                return this.dateBak1Field;
            }
            set
            {
                this.dateBak1Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateBak1Specified
        {
            get
            {
                return this.dateBak1FieldSpecified;
            }
            set
            {
                this.dateBak1FieldSpecified = value;
            }
        }

        /// <remarks/>
        public System.DateTime DateBak2
        {
            get
            {
                return this.dateBak2Field;
            }
            set
            {
                this.dateBak2Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateBak2Specified
        {
            get
            {
                return this.dateBak2FieldSpecified;
            }
            set
            {
                this.dateBak2FieldSpecified = value;
            }
        }

        /// <remarks/>
        public System.DateTime DateBak3
        {
            get
            {
                return this.dateBak3Field;
            }
            set
            {
                this.dateBak3Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateBak3Specified
        {
            get
            {
                return this.dateBak3FieldSpecified;
            }
            set
            {
                this.dateBak3FieldSpecified = value;
            }
        }

        /// <remarks/>
        public double NumberBak1
        {
            get
            {
                return this.numberBak1Field;
            }
            set
            {
                this.numberBak1Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NumberBak1Specified
        {
            get
            {
                return this.numberBak1FieldSpecified;
            }
            set
            {
                this.numberBak1FieldSpecified = value;
            }
        }

        /// <remarks/>
        public double NumberBak2
        {
            get
            {
                return this.numberBak2Field;
            }
            set
            {
                this.numberBak2Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NumberBak2Specified
        {
            get
            {
                return this.numberBak2FieldSpecified;
            }
            set
            {
                this.numberBak2FieldSpecified = value;
            }
        }

        /// <remarks/>
        public double NumberBak3
        {
            get
            {
                return this.numberBak3Field;
            }
            set
            {
                this.numberBak3Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NumberBak3Specified
        {
            get
            {
                return this.numberBak3FieldSpecified;
            }
            set
            {
                this.numberBak3FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string StringBak1
        {
            get
            {
                return this.stringBak1Field;
            }
            set
            {
                this.stringBak1Field = value;
            }
        }
        
        /// <remarks/>
        public string StringBak2
        {
            get
            {
                return this.stringBak2Field;
            }
            set
            {
                this.stringBak2Field = value;
            }
        }
        
        /// <remarks/>
        public string StringBak3
        {
            get
            {
                return this.stringBak3Field;
            }
            set
            {
                this.stringBak3Field = value;
            }
        }
    }
}
