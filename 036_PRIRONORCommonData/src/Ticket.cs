namespace PRIRONOR.Common.Data
{
    using System.ComponentModel;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute()]
    public partial class Ticket
    {

        private string receiptIDField;

        private int localRecieptIDField;

        private string receiptDateField;

        private TicketStateType stateField;

        private string voidDateField;

        private int userIDField;

        private int customerIDField;

        private RegistrationType[] registrationField;

        private TicketPayment[] paymentField;

        private TicketWeight weightField;

        private float amountField;

        private float priceToPayField;

        private int discountIDField;

        private float discountPercentageField;

        private float discountAbsoluteField;

        private float discountAmountField;

        private double changeField;

        private bool changeFieldSpecified;

        private double totalRoundSumField;

        private TicketVAT[] vATField;

        private string reopenedReceiptIDField;

        private string salesTypeField;

        private string scaleIDField;

        private string flowNoField;

        private string deviceIDField;

        private string iPPointField;

        private int ticketNoField;

        private int subNoField;

        private int paperTypeField;

        private int sellTypeField;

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

        public Ticket()
        {
            this.receiptIDField = "0";
            this.localRecieptIDField = 0;
            this.userIDField = 0;
            this.customerIDField = 0;
            this.amountField = 0;
            this.priceToPayField = 0;
            this.discountIDField = 0;
            this.discountPercentageField = 0;
            this.discountAbsoluteField = 0;
            this.discountAmountField = 0;
        }

        /// <remarks/>
        public string ReceiptID
        {
            get
            {
                return this.receiptIDField;
            }
            set
            {
                this.receiptIDField = value;
            }
        }

        /// <remarks/>
        [DefaultValue(0)]
        public int LocalRecieptID
        {
            get
            {
                return this.localRecieptIDField;
            }
            set
            {
                this.localRecieptIDField = value;
            }
        }

        /// <remarks/>
        public string ReceiptDate
        {
            get
            {
                return this.receiptDateField;
            }
            set
            {
                this.receiptDateField = value;
            }
        }

        /// <remarks/>
        public TicketStateType State
        {
            get
            {
                return this.stateField;
            }
            set
            {
                this.stateField = value;
            }
        }

        /// <remarks/>
        public string VoidDate
        {
            get
            {
                return this.voidDateField;
            }
            set
            {
                this.voidDateField = value;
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
        [DefaultValue(0)]
        public int CustomerID
        {
            get
            {
                return this.customerIDField;
            }
            set
            {
                this.customerIDField = value;
            }
        }


        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Registration")]
        public RegistrationType[] Registration
        {
            get
            {
                return this.registrationField;
            }
            set
            {
                this.registrationField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Payment")]
        public TicketPayment[] Payment
        {
            get
            {
                return this.paymentField;
            }
            set
            {
                this.paymentField = value;
            }
        }

        /// <remarks/>
        public TicketWeight Weight
        {
            get
            {
                return this.weightField;
            }
            set
            {
                this.weightField = value;
            }
        }

        /// <remarks/>
        public float Amount
        {
            get
            {
                return this.amountField;
            }
            set
            {
                this.amountField = value;
            }
        }

        /// <remarks/>
        public float PriceToPay
        {
            get
            {
                return this.priceToPayField;
            }
            set
            {
                this.priceToPayField = value;
            }
        }

        /// <remarks/>
        [DefaultValue(0)]
        public int DiscountID
        {
            get
            {
                return this.discountIDField;
            }
            set
            {
                this.discountIDField = value;
            }
        }

        /// <remarks/>
        [DefaultValue(typeof(float), "0")]
        public float DiscountPercentage
        {
            get
            {
                return this.discountPercentageField;
            }
            set
            {
                this.discountPercentageField = value;
            }
        }

        /// <remarks/>
        [DefaultValue(typeof(float), "0")]
        public float DiscountAbsolute
        {
            get
            {
                return this.discountAbsoluteField;
            }
            set
            {
                this.discountAbsoluteField = value;
            }
        }

        /// <remarks/>
        [DefaultValue(typeof(float), "0")]
        public float DiscountAmount
        {
            get
            {
                return this.discountAmountField;
            }
            set
            {
                this.discountAmountField = value;
            }
        }

        /// <remarks/>
        public double Change
        {
            get
            {
                return this.changeField;
            }
            set
            {
                this.changeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangeSpecified
        {
            get
            {
                return this.changeFieldSpecified;
            }
            set
            {
                this.changeFieldSpecified = value;
            }
        }

        /// <remarks/>
        public double TotalRoundSum
        {
            get
            {
                return this.totalRoundSumField;
            }
            set
            {
                this.totalRoundSumField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("VAT")]
        public TicketVAT[] VAT
        {
            get
            {
                return this.vATField;
            }
            set
            {
                this.vATField = value;
            }
        }

        /// <remarks/>
        public string ReopenedReceiptID
        {
            get
            {
                return this.reopenedReceiptIDField;
            }
            set
            {
                this.reopenedReceiptIDField = value;
            }
        }

        /// <remarks/>
        public string SalesType
        {
            get
            {
                return this.salesTypeField;
            }
            set
            {
                this.salesTypeField = value;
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
        public string FlowNo
        {
            get
            {
                return this.flowNoField;
            }
            set
            {
                this.flowNoField = value;
            }
        }

        /// <remarks/>
        public string DeviceID
        {
            get
            {
                return this.deviceIDField;
            }
            set
            {
                this.deviceIDField = value;
            }
        }

        /// <remarks/>
        public string IPPoint
        {
            get
            {
                return this.iPPointField;
            }
            set
            {
                this.iPPointField = value;
            }
        }

        /// <remarks/>
        public int TicketNo
        {
            get
            {
                return this.ticketNoField;
            }
            set
            {
                this.ticketNoField = value;
            }
        }

        /// <remarks/>
        public int SubNo
        {
            get
            {
                return this.subNoField;
            }
            set
            {
                this.subNoField = value;
            }
        }

        /// <remarks/>
        public int PaperType
        {
            get
            {
                return this.paperTypeField;
            }
            set
            {
                this.paperTypeField = value;
            }
        }

        /// <remarks/>
        public int SellType
        {
            get
            {
                return this.sellTypeField;
            }
            set
            {
                this.sellTypeField = value;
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
