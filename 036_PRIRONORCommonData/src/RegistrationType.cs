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
    public partial class RegistrationType
    {
        private string idField;

        private bool lineVoidField;

        private bool lineVoidFieldSpecified;

        private WeightOriginType weightOriginTypeField;

        private bool weightOriginTypeFieldSpecified;

        private PriceOriginType priceOriginTypeField;

        private bool priceOriginTypeFieldSpecified;

        private PLUType pLUField;

        private bool pLUFieldSpecified;

        private string alternativeIDField;

        private string descriptionField;

        private string countField;

        private float weightField;

        private bool weightFieldSpecified;

        private float tareWeightField;

        private bool tareWeightFieldSpecified;

        private float basePriceField;

        private bool basePriceFieldSpecified;

        private float amountField;

        private bool amountFieldSpecified;

        private float priceToPayField;

        private bool priceToPayFieldSpecified;

        private float purchasePriceField;

        private bool purchasePriceFieldSpecified;

        private string discountIDField;

        private float discountPercentageField;

        private bool discountPercentageFieldSpecified;

        private float discountAbsoluteField;

        private bool discountAbsoluteFieldSpecified;

        private float savingsField;

        private bool savingsFieldSpecified;

        private float vATField;

        private bool vATFieldSpecified;

        private string scaleIDField;

        private int userIDField;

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

        private string salesTypeField;

        private string flowNoField;

        private string deviceIDField;

        private string iPPointField;

        private int ticketNoField;

        private int subNoField;

        private int paperTypeField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "nonNegativeInteger")]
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
        public bool LineVoid
        {
            get
            {
                return this.lineVoidField;
            }
            set
            {
                this.lineVoidField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LineVoidSpecified
        {
            get
            {
                return this.lineVoidFieldSpecified;
            }
            set
            {
                this.lineVoidFieldSpecified = value;
            }
        }

        /// <remarks/>
        public WeightOriginType WeightOriginType
        {
            get
            {
                return this.weightOriginTypeField;
            }
            set
            {
                this.weightOriginTypeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WeightOriginTypeSpecified
        {
            get
            {
                return this.weightOriginTypeFieldSpecified;
            }
            set
            {
                this.weightOriginTypeFieldSpecified = value;
            }
        }

        /// <remarks/>
        public PriceOriginType PriceOriginType
        {
            get
            {
                return this.priceOriginTypeField;
            }
            set
            {
                this.priceOriginTypeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PriceOriginTypeSpecified
        {
            get
            {
                return this.priceOriginTypeFieldSpecified;
            }
            set
            {
                this.priceOriginTypeFieldSpecified = value;
            }
        }

        /// <remarks/>
        public PLUType PLU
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PLUSpecified
        {
            get
            {
                return this.pLUFieldSpecified;
            }
            set
            {
                this.pLUFieldSpecified = value;
            }
        }

        /// <remarks/>
        public string AlternativeID
        {
            get
            {
                return this.alternativeIDField;
            }
            set
            {
                this.alternativeIDField = value;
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
        [System.Xml.Serialization.XmlElementAttribute(DataType = "nonNegativeInteger")]
        public string Count
        {
            get
            {
                return this.countField;
            }
            set
            {
                this.countField = value;
            }
        }

        /// <remarks/>
        public float Weight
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WeightSpecified
        {
            get
            {
                return this.weightFieldSpecified;
            }
            set
            {
                this.weightFieldSpecified = value;
            }
        }

        /// <remarks/>
        public float TareWeight
        {
            get
            {
                return this.tareWeightField;
            }
            set
            {
                this.tareWeightField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TareWeightSpecified
        {
            get
            {
                return this.tareWeightFieldSpecified;
            }
            set
            {
                this.tareWeightFieldSpecified = value;
            }
        }

        /// <remarks/>
        public float BasePrice
        {
            get
            {
                return this.basePriceField;
            }
            set
            {
                this.basePriceField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BasePriceSpecified
        {
            get
            {
                return this.basePriceFieldSpecified;
            }
            set
            {
                this.basePriceFieldSpecified = value;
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AmountSpecified
        {
            get
            {
                return this.amountFieldSpecified;
            }
            set
            {
                this.amountFieldSpecified = value;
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PriceToPaySpecified
        {
            get
            {
                return this.priceToPayFieldSpecified;
            }
            set
            {
                this.priceToPayFieldSpecified = value;
            }
        }
        /// <remarks/>
        public float PurchasePrice
        {
            get
            {
                return this.purchasePriceField;
            }
            set
            {
                this.purchasePriceField = value;
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PurchasePriceSpecified
        {
            get
            {
                return this.purchasePriceFieldSpecified;
            }
            set
            {
                this.purchasePriceFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "nonNegativeInteger")]
        public string DiscountID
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DiscountPercentageSpecified
        {
            get
            {
                return this.discountPercentageFieldSpecified;
            }
            set
            {
                this.discountPercentageFieldSpecified = value;
            }
        }

        /// <remarks/>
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DiscountAbsoluteSpecified
        {
            get
            {
                return this.discountAbsoluteFieldSpecified;
            }
            set
            {
                this.discountAbsoluteFieldSpecified = value;
            }
        }

        /// <remarks/>
        public float Savings
        {
            get
            {
                return this.savingsField;
            }
            set
            {
                this.savingsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SavingsSpecified
        {
            get
            {
                return this.savingsFieldSpecified;
            }
            set
            {
                this.savingsFieldSpecified = value;
            }
        }

        /// <remarks/>
        public float VAT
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VATSpecified
        {
            get
            {
                return this.vATFieldSpecified;
            }
            set
            {
                this.vATFieldSpecified = value;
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
    }
}
