namespace PRIRONOR.Common.Data
{
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute()]
[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
public class MTArchOneData {
    
    private Item[] itemField;
    
    private ItemGroup[] itemGroupField;
    
    private Category[] categoryField;
    
    private Department[] departmentField;
    
    private Barcode[] barcodeField;
    
    private Tare[] tareField;
    
    private TaxRule[] taxRuleField;
    
    private Discount[] discountField;
    
    private SpecialPrice[] specialPriceField;
    
    private PromotionRule[] promotionRuleField;
    
    private PresetDefinition[] presetDefinitionField;
    
    private ExtraText[] extraTextField;
    
    private Customer[] customerField;
    
    private User[] userField;
    
    private Password[] passwordField;
    
    private PaymentMethod[] paymentMethodField;
    
    private FastTender[] fastTenderField;
    
    private Advertisement[] advertisementField;
    
    private RunningMessage[] runningMessageField;
    
    private HeadingFoot[] headingFootField;
    
    private BranchText[] branchTextField;
    
    private StoreInfo[] storeInfoField;
    
    private GeneralLabelFormat[] generalLabelFormatField;
    
    private ConfigValue[] configValueField;
    
    private PublicTraceInfo[] publicTraceInfoField;
    
    private PrivateTraceInfo[] privateTraceInfoField;
    
    private DeviceTime[] deviceTimeField;
    
    private File[] fileField;
    
    private Firmware[] firmwareField;
    
    private Scale[] scaleField;
    
    public Item[] Item {
        get {
            return this.itemField;
        }
        set {
            this.itemField = value;
        }
    }
    
    public ItemGroup[] ItemGroup {
        get {
            return this.itemGroupField;
        }
        set {
            this.itemGroupField = value;
        }
    }
    
    public Category[] Category {
        get {
            return this.categoryField;
        }
        set {
            this.categoryField = value;
        }
    }
    
    public Department[] Department {
        get {
            return this.departmentField;
        }
        set {
            this.departmentField = value;
        }
    }
    
    public Barcode[] Barcode {
        get {
            return this.barcodeField;
        }
        set {
            this.barcodeField = value;
        }
    }
    
    public Tare[] Tare {
        get {
            return this.tareField;
        }
        set {
            this.tareField = value;
        }
    }
    
    public TaxRule[] TaxRule {
        get {
            return this.taxRuleField;
        }
        set {
            this.taxRuleField = value;
        }
    }
    
    public Discount[] Discount {
        get {
            return this.discountField;
        }
        set {
            this.discountField = value;
        }
    }
    
    public SpecialPrice[] SpecialPrice {
        get {
            return this.specialPriceField;
        }
        set {
            this.specialPriceField = value;
        }
    }
    
    public PromotionRule[] PromotionRule {
        get {
            return this.promotionRuleField;
        }
        set {
            this.promotionRuleField = value;
        }
    }
    
    public PresetDefinition[] PresetDefinition {
        get {
            return this.presetDefinitionField;
        }
        set {
            this.presetDefinitionField = value;
        }
    }
    
    public ExtraText[] ExtraText {
        get {
            return this.extraTextField;
        }
        set {
            this.extraTextField = value;
        }
    }
    
    public Customer[] Customer {
        get {
            return this.customerField;
        }
        set {
            this.customerField = value;
        }
    }
    
    public User[] User {
        get {
            return this.userField;
        }
        set {
            this.userField = value;
        }
    }
    
    public Password[] Password {
        get {
            return this.passwordField;
        }
        set {
            this.passwordField = value;
        }
    }
    
    public PaymentMethod[] PaymentMethod {
        get {
            return this.paymentMethodField;
        }
        set {
            this.paymentMethodField = value;
        }
    }
    
    public FastTender[] FastTender {
        get {
            return this.fastTenderField;
        }
        set {
            this.fastTenderField = value;
        }
    }
    
    public Advertisement[] Advertisement {
        get {
            return this.advertisementField;
        }
        set {
            this.advertisementField = value;
        }
    }
    
    public RunningMessage[] RunningMessage {
        get {
            return this.runningMessageField;
        }
        set {
            this.runningMessageField = value;
        }
    }
    
    public HeadingFoot[] HeadingFoot {
        get {
            return this.headingFootField;
        }
        set {
            this.headingFootField = value;
        }
    }
    
    public BranchText[] BranchText {
        get {
            return this.branchTextField;
        }
        set {
            this.branchTextField = value;
        }
    }
    
    public StoreInfo[] StoreInfo {
        get {
            return this.storeInfoField;
        }
        set {
            this.storeInfoField = value;
        }
    }
    
    public GeneralLabelFormat[] GeneralLabelFormat {
        get {
            return this.generalLabelFormatField;
        }
        set {
            this.generalLabelFormatField = value;
        }
    }
    
    public ConfigValue[] ConfigValue {
        get {
            return this.configValueField;
        }
        set {
            this.configValueField = value;
        }
    }
    
    public PublicTraceInfo[] PublicTraceInfo {
        get {
            return this.publicTraceInfoField;
        }
        set {
            this.publicTraceInfoField = value;
        }
    }
    
    public PrivateTraceInfo[] PrivateTraceInfo {
        get {
            return this.privateTraceInfoField;
        }
        set {
            this.privateTraceInfoField = value;
        }
    }
    
    public DeviceTime[] DeviceTime {
        get {
            return this.deviceTimeField;
        }
        set {
            this.deviceTimeField = value;
        }
    }
    
    public File[] File {
        get {
            return this.fileField;
        }
        set {
            this.fileField = value;
        }
    }
    
    public Firmware[] Firmware {
        get {
            return this.firmwareField;
        }
        set {
            this.firmwareField = value;
        }
    }
    
    public Scale[] Scale {
        get {
            return this.scaleField;
        }
        set {
            this.scaleField = value;
        }
    }
}
}
