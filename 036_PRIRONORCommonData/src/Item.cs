namespace PRIRONOR.Common.Data
{
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute()]
public class Item {
    
    private int pLUField;
    
    private System.Nullable<int> departmentIDField;
    
    private bool departmentIDSpecifiedField;
    
    private System.Nullable<int> itemGroupIDField;
    
    private bool itemGroupIDSpecifiedField;
    
    private ItemDescription[] descriptionsField;
    
    private ItemItemPrice[] itemPricesField;
    
    private StaggerPrice[] staggerPricesField;
    
    private DateOffset[] datesField;
    
    private ItemFixedQuantity[] fixedQuantityField;
    
    private ItemImage[] imagesField;
    
    private ItemLabelFormatID[] labelFormatsField;
    
    private int[] barcodesField;
    
    private int[] categoryIDsField;
    
    private int[] taxesField;
    
    private int[] taresField;
    
    private int[] nutritionInformationField;
    
    private string[] alternativeItemIDsField;
    
    private System.Nullable<int> priceRuleField;
    
    private bool priceRuleSpecifiedField;
    
    private System.Nullable<bool> traceabilityFlagField;
    
    private bool traceabilityFlagSpecifiedField;
    
    private string traceInfoIDField;
    
    private System.Nullable<bool> deleteFlagField;
    
    public int PLU {
        get {
            return this.pLUField;
        }
        set {
            this.pLUField = value;
        }
    }
    
    public System.Nullable<int> DepartmentID {
        get {
            return this.departmentIDField;
        }
        set {
            this.departmentIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DepartmentIDSpecified {
        get {
            return this.departmentIDSpecifiedField;
        }
        set {
            this.departmentIDSpecifiedField = value;
        }
    }
    
    public System.Nullable<int> ItemGroupID {
        get {
            return this.itemGroupIDField;
        }
        set {
            this.itemGroupIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ItemGroupIDSpecified {
        get {
            return this.itemGroupIDSpecifiedField;
        }
        set {
            this.itemGroupIDSpecifiedField = value;
        }
    }
    
    [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
    public ItemDescription[] Descriptions {
        get {
            return this.descriptionsField;
        }
        set {
            this.descriptionsField = value;
        }
    }
    
    [System.Xml.Serialization.XmlArrayItemAttribute("ItemPrice", IsNullable=false)]
    public ItemItemPrice[] ItemPrices {
        get {
            return this.itemPricesField;
        }
        set {
            this.itemPricesField = value;
        }
    }
    
    [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
    public StaggerPrice[] StaggerPrices {
        get {
            return this.staggerPricesField;
        }
        set {
            this.staggerPricesField = value;
        }
    }
    
    [System.Xml.Serialization.XmlArrayItemAttribute("DateOffset", IsNullable=false)]
    public DateOffset[] Dates {
        get {
            return this.datesField;
        }
        set {
            this.datesField = value;
        }
    }
    
    public ItemFixedQuantity[] FixedQuantity {
        get {
            return this.fixedQuantityField;
        }
        set {
            this.fixedQuantityField = value;
        }
    }
    
    [System.Xml.Serialization.XmlArrayItemAttribute("Image", IsNullable=false)]
    public ItemImage[] Images {
        get {
            return this.imagesField;
        }
        set {
            this.imagesField = value;
        }
    }
    
    [System.Xml.Serialization.XmlArrayItemAttribute("LabelFormatID", IsNullable=false)]
    public ItemLabelFormatID[] LabelFormats {
        get {
            return this.labelFormatsField;
        }
        set {
            this.labelFormatsField = value;
        }
    }
    
    [System.Xml.Serialization.XmlArrayItemAttribute("BarcodeID", IsNullable=false)]
    public int[] Barcodes {
        get {
            return this.barcodesField;
        }
        set {
            this.barcodesField = value;
        }
    }
    
    [System.Xml.Serialization.XmlArrayItemAttribute("CategoryID", IsNullable=false)]
    public int[] CategoryIDs {
        get {
            return this.categoryIDsField;
        }
        set {
            this.categoryIDsField = value;
        }
    }
    
    [System.Xml.Serialization.XmlArrayItemAttribute("TaxRuleID", IsNullable=false)]
    public int[] Taxes {
        get {
            return this.taxesField;
        }
        set {
            this.taxesField = value;
        }
    }
    
    [System.Xml.Serialization.XmlArrayItemAttribute("TareID", IsNullable=false)]
    public int[] Tares {
        get {
            return this.taresField;
        }
        set {
            this.taresField = value;
        }
    }
    
    [System.Xml.Serialization.XmlArrayItemAttribute("NutritionInformationID", IsNullable=false)]
    public int[] NutritionInformation {
        get {
            return this.nutritionInformationField;
        }
        set {
            this.nutritionInformationField = value;
        }
    }
    
    [System.Xml.Serialization.XmlArrayItemAttribute("AlternativeItemID", IsNullable=false)]
    public string[] AlternativeItemIDs {
        get {
            return this.alternativeItemIDsField;
        }
        set {
            this.alternativeItemIDsField = value;
        }
    }
    
    public System.Nullable<int> PriceRule {
        get {
            return this.priceRuleField;
        }
        set {
            this.priceRuleField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PriceRuleSpecified {
        get {
            return this.priceRuleSpecifiedField;
        }
        set {
            this.priceRuleSpecifiedField = value;
        }
    }
    
    public System.Nullable<bool> TraceabilityFlag {
        get {
            return this.traceabilityFlagField;
        }
        set {
            this.traceabilityFlagField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TraceabilityFlagSpecified {
        get {
            return this.traceabilityFlagSpecifiedField;
        }
        set {
            this.traceabilityFlagSpecifiedField = value;
        }
    }
    
    public string TraceInfoID {
        get {
            return this.traceInfoIDField;
        }
        set {
            this.traceInfoIDField = value;
        }
    }
    
    public System.Nullable<bool> DeleteFlag {
        get {
            return this.deleteFlagField;
        }
        set {
            this.deleteFlagField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute()]
public class ItemDescription {
    
    private int iDField;
    
    private bool iDSpecifiedField;
    
    private DescriptionTypeCodesEnums typeField;
    
    private string valueField;
    
    public int ID {
        get {
            return this.iDField;
        }
        set {
            this.iDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool IDSpecified {
        get {
            return this.iDSpecifiedField;
        }
        set {
            this.iDSpecifiedField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public DescriptionTypeCodesEnums Type {
        get {
            return this.typeField;
        }
        set {
            this.typeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value {
        get {
            return this.valueField;
        }
        set {
            this.valueField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute()]
public class ItemItemPrice {
    
    private int indexField;
    
    private double valueField;
    
    private string unitOfMeasureCodeField;
    
    private string unitDesField;
    
    private int quantityField;
    
    private bool quantitySpecifiedField;
    
    private bool discountFlagField;
    
    private bool discountFlagSpecifiedField;
    
    private bool priceOverrideFlagField;
    
    private bool priceOverrideFlagSpecifiedField;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public int Index {
        get {
            return this.indexField;
        }
        set {
            this.indexField = value;
        }
    }
    
    [System.Xml.Serialization.XmlTextAttribute()]
    public double Value {
        get {
            return this.valueField;
        }
        set {
            this.valueField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string UnitOfMeasureCode {
        get {
            return this.unitOfMeasureCodeField;
        }
        set {
            this.unitOfMeasureCodeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string UnitDes {
        get {
            return this.unitDesField;
        }
        set {
            this.unitDesField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public int Quantity {
        get {
            return this.quantityField;
        }
        set {
            this.quantityField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool QuantitySpecified {
        get {
            return this.quantitySpecifiedField;
        }
        set {
            this.quantitySpecifiedField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool DiscountFlag {
        get {
            return this.discountFlagField;
        }
        set {
            this.discountFlagField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DiscountFlagSpecified {
        get {
            return this.discountFlagSpecifiedField;
        }
        set {
            this.discountFlagSpecifiedField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool PriceOverrideFlag {
        get {
            return this.priceOverrideFlagField;
        }
        set {
            this.priceOverrideFlagField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PriceOverrideFlagSpecified {
        get {
            return this.priceOverrideFlagSpecifiedField;
        }
        set {
            this.priceOverrideFlagSpecifiedField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute()]
public class ItemFixedQuantity {
    
    private string unitOfMeasureCodeField;
    
    private double valueField;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string UnitOfMeasureCode {
        get {
            return this.unitOfMeasureCodeField;
        }
        set {
            this.unitOfMeasureCodeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlTextAttribute()]
    public double Value {
        get {
            return this.valueField;
        }
        set {
            this.valueField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute()]
public class ItemImage {
    
    private int indexField;
    
    private string typeField;
    
    private string valueField;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public int Index {
        get {
            return this.indexField;
        }
        set {
            this.indexField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Type {
        get {
            return this.typeField;
        }
        set {
            this.typeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value {
        get {
            return this.valueField;
        }
        set {
            this.valueField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute()]
public class ItemLabelFormatID {
    
    private int indexField;
    
    private int valueField;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public int Index {
        get {
            return this.indexField;
        }
        set {
            this.indexField = value;
        }
    }
    
    [System.Xml.Serialization.XmlTextAttribute()]
    public int Value {
        get {
            return this.valueField;
        }
        set {
            this.valueField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute()]
public class ItemGroup {
    
    private int iDField;
    
    private string nameField;
    
    private int[] taxRuleIDsField;
    
    private System.Nullable<bool> traceablityFlagField;
    
    private bool traceablityFlagSpecifiedField;
    
    private string traceInfoIDField;
    
    public int ID {
        get {
            return this.iDField;
        }
        set {
            this.iDField = value;
        }
    }
    
    public string Name {
        get {
            return this.nameField;
        }
        set {
            this.nameField = value;
        }
    }
    
    [System.Xml.Serialization.XmlArrayItemAttribute("TaxRuleID", IsNullable=false)]
    public int[] TaxRuleIDs {
        get {
            return this.taxRuleIDsField;
        }
        set {
            this.taxRuleIDsField = value;
        }
    }
    
    public System.Nullable<bool> TraceablityFlag {
        get {
            return this.traceablityFlagField;
        }
        set {
            this.traceablityFlagField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TraceablityFlagSpecified {
        get {
            return this.traceablityFlagSpecifiedField;
        }
        set {
            this.traceablityFlagSpecifiedField = value;
        }
    }
    
    public string TraceInfoID {
        get {
            return this.traceInfoIDField;
        }
        set {
            this.traceInfoIDField = value;
        }
    }
}
}
