namespace PRIRONOR.Common.Data
{
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute()]
public class DeviceStatus {
    
    private string departmentNoField;
    
    private string scaleNoField;
    
    private string scaleIPField;
    
    private string printerDataField;
    
    private string labelPrintsField;
    
    private string bootVersionField;
    
    private string applicationVersionField;
    
    private string keyboardVersionField;
    
    private string printerVersionField;
    
    private string chargerVersionField;
    
    private string scaleMaskField;
    
    private string scaleMacField;
    
    private string routerIPField;
    
    private string remoteIPField;
    
    private string dataServerField;
    
    private string dataSourceField;
    
    private string scaleTypeField;
    
    private System.Nullable<int> pluRecordsField;
    
    private bool pluRecordsFieldSpecified;
    
    private System.Nullable<int> eTRecordsField;
    
    private bool eTRecordsFieldSpecified;
    
    private System.Nullable<int> graphicRecordsField;
    
    private bool graphicRecordsFieldSpecified;
    
    private System.Nullable<int> nFRecordsField;
    
    private bool nFRecordsFieldSpecified;
    
    private System.Nullable<int> flowRecordsField;
    
    private bool flowRecordsFieldSpecified;
    
    private System.Nullable<int> labelRecordsField;
    
    private bool labelRecordsFieldSpecified;
    
    private System.Nullable<int> barcodeRecordsField;
    
    private bool barcodeRecordsFieldSpecified;
    
    private System.Nullable<int> traceInfoRecordsField;
    
    private bool traceInfoRecordsFieldSpecified;
    
    private System.Nullable<int> pTraceInfoRecordsField;
    
    private bool pTraceInfoRecordsFieldSpecified;
    
    private string keyRecordsField;
    
    private System.Nullable<int> pluCapacityField;
    
    private bool pluCapacityFieldSpecified;
    
    private System.Nullable<int> eTCapacityField;
    
    private bool eTCapacityFieldSpecified;
    
    private System.Nullable<int> graphicCapacityField;
    
    private bool graphicCapacityFieldSpecified;
    
    private System.Nullable<int> nFCapacityField;
    
    private bool nFCapacityFieldSpecified;
    
    private System.Nullable<int> flowCapacityField;
    
    private bool flowCapacityFieldSpecified;
    
    private System.Nullable<int> labelCapacityField;
    
    private bool labelCapacityFieldSpecified;
    
    private System.Nullable<int> barcodeCapacityField;
    
    private bool barcodeCapacityFieldSpecified;
    
    private System.Nullable<int> traceInfoCapacityField;
    
    private bool traceInfoCapacityFieldSpecified;
    
    private System.Nullable<int> pTraceInfoCapacityField;
    
    private bool pTraceInfoCapacityFieldSpecified;
    
    private System.Nullable<int> eTLengthField;
    
    private bool eTLengthFieldSpecified;
    
    private string currentPrintMilesField;
    
    private bool currentPrintMilesFieldSpecified;
    
    private System.Nullable<int> remotePortField;
    
    private bool remotePortFieldSpecified;
    
    private System.Nullable<int> dataServerPortField;
    
    private bool dataServerPortFieldSpecified;
    
    private System.Nullable<int> sPTimeRecordsField;
    
    private bool sPTimeRecordsFieldSpecified;
    
    private System.Nullable<int> sPTimeCapacityField;
    
    private bool sPTimeCapacityFieldSpecified;
    
    private System.Nullable<int> sPPluRecordsField;
    
    private bool sPPluRecordsFieldSpecified;
    
    private System.Nullable<int> sPPluCapacityField;
    
    private bool sPPluCapacityFieldSpecified;
    
    public string DepartmentNo {
        get {
            return this.departmentNoField;
        }
        set {
            this.departmentNoField = value;
        }
    }
    
    public string ScaleNo {
        get {
            return this.scaleNoField;
        }
        set {
            this.scaleNoField = value;
        }
    }
    
    public string ScaleIP {
        get {
            return this.scaleIPField;
        }
        set {
            this.scaleIPField = value;
        }
    }
    
    public string PrinterData {
        get {
            return this.printerDataField;
        }
        set {
            this.printerDataField = value;
        }
    }
    
    public string LabelPrints {
        get {
            return this.labelPrintsField;
        }
        set {
            this.labelPrintsField = value;
        }
    }
    
    public string BootVersion {
        get {
            return this.bootVersionField;
        }
        set {
            this.bootVersionField = value;
        }
    }
    
    public string ApplicationVersion {
        get {
            return this.applicationVersionField;
        }
        set {
            this.applicationVersionField = value;
        }
    }
    
    public string KeyboardVersion {
        get {
            return this.keyboardVersionField;
        }
        set {
            this.keyboardVersionField = value;
        }
    }
    
    public string PrinterVersion {
        get {
            return this.printerVersionField;
        }
        set {
            this.printerVersionField = value;
        }
    }
    
    public string ChargerVersion {
        get {
            return this.chargerVersionField;
        }
        set {
            this.chargerVersionField = value;
        }
    }
    
    public string ScaleMask {
        get {
            return this.scaleMaskField;
        }
        set {
            this.scaleMaskField = value;
        }
    }
    
    public string ScaleMac {
        get {
            return this.scaleMacField;
        }
        set {
            this.scaleMacField = value;
        }
    }
    
    public string RouterIP {
        get {
            return this.routerIPField;
        }
        set {
            this.routerIPField = value;
        }
    }
    
    public string RemoteIP {
        get {
            return this.remoteIPField;
        }
        set {
            this.remoteIPField = value;
        }
    }
    
    public string DataServer {
        get {
            return this.dataServerField;
        }
        set {
            this.dataServerField = value;
        }
    }
    
    public string DataSource {
        get {
            return this.dataSourceField;
        }
        set {
            this.dataSourceField = value;
        }
    }
    
    public string ScaleType {
        get {
            return this.scaleTypeField;
        }
        set {
            this.scaleTypeField = value;
        }
    }
    
    public System.Nullable<int> PluRecords {
        get {
            return this.pluRecordsField;
        }
        set {
            this.pluRecordsField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PluRecordsSpecified {
        get {
            return this.pluRecordsFieldSpecified;
        }
        set {
            this.pluRecordsFieldSpecified = value;
        }
    }
    
    public System.Nullable<int> ETRecords {
        get {
            return this.eTRecordsField;
        }
        set {
            this.eTRecordsField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ETRecordsSpecified {
        get {
            return this.eTRecordsFieldSpecified;
        }
        set {
            this.eTRecordsFieldSpecified = value;
        }
    }
    
    public System.Nullable<int> GraphicRecords {
        get {
            return this.graphicRecordsField;
        }
        set {
            this.graphicRecordsField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool GraphicRecordsSpecified {
        get {
            return this.graphicRecordsFieldSpecified;
        }
        set {
            this.graphicRecordsFieldSpecified = value;
        }
    }
    
    public System.Nullable<int> NFRecords {
        get {
            return this.nFRecordsField;
        }
        set {
            this.nFRecordsField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool NFRecordsSpecified {
        get {
            return this.nFRecordsFieldSpecified;
        }
        set {
            this.nFRecordsFieldSpecified = value;
        }
    }
    
    public System.Nullable<int> FlowRecords {
        get {
            return this.flowRecordsField;
        }
        set {
            this.flowRecordsField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool FlowRecordsSpecified {
        get {
            return this.flowRecordsFieldSpecified;
        }
        set {
            this.flowRecordsFieldSpecified = value;
        }
    }
    
    public System.Nullable<int> LabelRecords {
        get {
            return this.labelRecordsField;
        }
        set {
            this.labelRecordsField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool LabelRecordsSpecified {
        get {
            return this.labelRecordsFieldSpecified;
        }
        set {
            this.labelRecordsFieldSpecified = value;
        }
    }
    
    public System.Nullable<int> BarcodeRecords {
        get {
            return this.barcodeRecordsField;
        }
        set {
            this.barcodeRecordsField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool BarcodeRecordsSpecified {
        get {
            return this.barcodeRecordsFieldSpecified;
        }
        set {
            this.barcodeRecordsFieldSpecified = value;
        }
    }
    
    public System.Nullable<int> TraceInfoRecords {
        get {
            return this.traceInfoRecordsField;
        }
        set {
            this.traceInfoRecordsField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TraceInfoRecordsSpecified {
        get {
            return this.traceInfoRecordsFieldSpecified;
        }
        set {
            this.traceInfoRecordsFieldSpecified = value;
        }
    }
    
    public System.Nullable<int> PTraceInfoRecords {
        get {
            return this.pTraceInfoRecordsField;
        }
        set {
            this.pTraceInfoRecordsField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PTraceInfoRecordsSpecified {
        get {
            return this.pTraceInfoRecordsFieldSpecified;
        }
        set {
            this.pTraceInfoRecordsFieldSpecified = value;
        }
    }
    
    public string KeyRecords {
        get {
            return this.keyRecordsField;
        }
        set {
            this.keyRecordsField = value;
        }
    }
    
    public System.Nullable<int> PluCapacity {
        get {
            return this.pluCapacityField;
        }
        set {
            this.pluCapacityField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PluCapacitySpecified {
        get {
            return this.pluCapacityFieldSpecified;
        }
        set {
            this.pluCapacityFieldSpecified = value;
        }
    }
    
    public System.Nullable<int> ETCapacity {
        get {
            return this.eTCapacityField;
        }
        set {
            this.eTCapacityField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ETCapacitySpecified {
        get {
            return this.eTCapacityFieldSpecified;
        }
        set {
            this.eTCapacityFieldSpecified = value;
        }
    }
    
    public System.Nullable<int> GraphicCapacity {
        get {
            return this.graphicCapacityField;
        }
        set {
            this.graphicCapacityField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool GraphicCapacitySpecified {
        get {
            return this.graphicCapacityFieldSpecified;
        }
        set {
            this.graphicCapacityFieldSpecified = value;
        }
    }
    
    public System.Nullable<int> NFCapacity {
        get {
            return this.nFCapacityField;
        }
        set {
            this.nFCapacityField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool NFCapacitySpecified {
        get {
            return this.nFCapacityFieldSpecified;
        }
        set {
            this.nFCapacityFieldSpecified = value;
        }
    }
    
    public System.Nullable<int> FlowCapacity {
        get {
            return this.flowCapacityField;
        }
        set {
            this.flowCapacityField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool FlowCapacitySpecified {
        get {
            return this.flowCapacityFieldSpecified;
        }
        set {
            this.flowCapacityFieldSpecified = value;
        }
    }
    
    public System.Nullable<int> LabelCapacity {
        get {
            return this.labelCapacityField;
        }
        set {
            this.labelCapacityField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool LabelCapacitySpecified {
        get {
            return this.labelCapacityFieldSpecified;
        }
        set {
            this.labelCapacityFieldSpecified = value;
        }
    }
    
    public System.Nullable<int> BarcodeCapacity {
        get {
            return this.barcodeCapacityField;
        }
        set {
            this.barcodeCapacityField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool BarcodeCapacitySpecified {
        get {
            return this.barcodeCapacityFieldSpecified;
        }
        set {
            this.barcodeCapacityFieldSpecified = value;
        }
    }
    
    public System.Nullable<int> TraceInfoCapacity {
        get {
            return this.traceInfoCapacityField;
        }
        set {
            this.traceInfoCapacityField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TraceInfoCapacitySpecified {
        get {
            return this.traceInfoCapacityFieldSpecified;
        }
        set {
            this.traceInfoCapacityFieldSpecified = value;
        }
    }
    
    public System.Nullable<int> PTraceInfoCapacity {
        get {
            return this.pTraceInfoCapacityField;
        }
        set {
            this.pTraceInfoCapacityField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PTraceInfoCapacitySpecified {
        get {
            return this.pTraceInfoCapacityFieldSpecified;
        }
        set {
            this.pTraceInfoCapacityFieldSpecified = value;
        }
    }
    
    public System.Nullable<int> ETLength {
        get {
            return this.eTLengthField;
        }
        set {
            this.eTLengthField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ETLengthSpecified {
        get {
            return this.eTLengthFieldSpecified;
        }
        set {
            this.eTLengthFieldSpecified = value;
        }
    }
    
    public string CurrentPrintMiles {
        get {
            return this.currentPrintMilesField;
        }
        set {
            this.currentPrintMilesField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool CurrentPrintMilesSpecified {
        get {
            return this.currentPrintMilesFieldSpecified;
        }
        set {
            this.currentPrintMilesFieldSpecified = value;
        }
    }
    
    public System.Nullable<int> RemotePort {
        get {
            return this.remotePortField;
        }
        set {
            this.remotePortField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool RemotePortSpecified {
        get {
            return this.remotePortFieldSpecified;
        }
        set {
            this.remotePortFieldSpecified = value;
        }
    }
    
    public System.Nullable<int> DataServerPort {
        get {
            return this.dataServerPortField;
        }
        set {
            this.dataServerPortField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DataServerPortSpecified {
        get {
            return this.dataServerPortFieldSpecified;
        }
        set {
            this.dataServerPortFieldSpecified = value;
        }
    }
    
    public System.Nullable<int> SPTimeRecords {
        get {
            return this.sPTimeRecordsField;
        }
        set {
            this.sPTimeRecordsField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SPTimeRecordsSpecified {
        get {
            return this.sPTimeRecordsFieldSpecified;
        }
        set {
            this.sPTimeRecordsFieldSpecified = value;
        }
    }
    
    public System.Nullable<int> SPTimeCapacity {
        get {
            return this.sPTimeCapacityField;
        }
        set {
            this.sPTimeCapacityField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SPTimeCapacitySpecified {
        get {
            return this.sPTimeCapacityFieldSpecified;
        }
        set {
            this.sPTimeCapacityFieldSpecified = value;
        }
    }
    
    public System.Nullable<int> SPPluRecords {
        get {
            return this.sPPluRecordsField;
        }
        set {
            this.sPPluRecordsField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SPPluRecordsSpecified {
        get {
            return this.sPPluRecordsFieldSpecified;
        }
        set {
            this.sPPluRecordsFieldSpecified = value;
        }
    }
    
    public System.Nullable<int> SPPluCapacity {
        get {
            return this.sPPluCapacityField;
        }
        set {
            this.sPPluCapacityField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SPPluCapacitySpecified {
        get {
            return this.sPPluCapacityFieldSpecified;
        }
        set {
            this.sPPluCapacityFieldSpecified = value;
        }
    }
}
}
