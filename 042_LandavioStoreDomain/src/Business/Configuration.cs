using System;
using System.Xml.Serialization;

namespace Landavio.Store.Domain.Business
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(IsNullable=false)]
    public class Configuration {
        
        private MTImportConfiguration mTImportConfigurationField;
        
        private MTTemplateConfiguration mTTemplateConfigurationField;
        
        public MTImportConfiguration MTImportConfiguration {
            get {
                return this.mTImportConfigurationField;
            }
            set {
                this.mTImportConfigurationField = value;
            }
        }
        
        public MTTemplateConfiguration MTTemplateConfiguration {
            get {
                return this.mTTemplateConfigurationField;
            }
            set {
                this.mTTemplateConfigurationField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute]
    public class MTImportConfiguration {
        
        private string adaptorNameField;
        
        private string dataTypeField;
        
        private string fetchMethodField;
        
        private string sourceDataFolderField;
        
        private string sourceDataFileNameField;
        
        private string destDataTypeField;
        
        private string destDataFolderField;
        
        private string destDataFileNameField;
        
        private string runResultFilePathField;
        
        private string logFolderField;
        
        private string scriptFolderField;
        
        private int generatedDatasOnceField;
        
        private int maxRunDetailsCountField;
        
        private string adaptorConfigFolderField;
        
        private string dllPathField;
        
        private string adaptorConfigFileNameField;

        public string AdaptorName {
            get {
                return this.adaptorNameField;
            }
            set {
                this.adaptorNameField = value;
            }
        }
        
        public string DataType {
            get {
                return this.dataTypeField;
            }
            set {
                this.dataTypeField = value;
            }
        }
        
        public string FetchMethod {
            get {
                return this.fetchMethodField;
            }
            set {
                this.fetchMethodField = value;
            }
        }
        
        public string SourceDataFolder {
            get {
                return this.sourceDataFolderField;
            }
            set {
                this.sourceDataFolderField = value;
            }
        }
        
        public string SourceDataFileName {
            get {
                return this.sourceDataFileNameField;
            }
            set {
                this.sourceDataFileNameField = value;
            }
        }
        
        public string DestDataType {
            get {
                return this.destDataTypeField;
            }
            set {
                this.destDataTypeField = value;
            }
        }
        
        public string DestDataFolder {
            get {
                return this.destDataFolderField;
            }
            set {
                this.destDataFolderField = value;
            }
        }
        
        public string DestDataFileName {
            get {
                return this.destDataFileNameField;
            }
            set {
                this.destDataFileNameField = value;
            }
        }
        
        public string RunResultFilePath {
            get {
                return this.runResultFilePathField;
            }
            set {
                this.runResultFilePathField = value;
            }
        }
        
        public string LogFolder {
            get {
                return this.logFolderField;
            }
            set {
                this.logFolderField = value;
            }
        }
        
        public string ScriptFolder {
            get {
                return this.scriptFolderField;
            }
            set {
                this.scriptFolderField = value;
            }
        }
        
        public int GeneratedDatasOnce {
            get {
                return this.generatedDatasOnceField;
            }
            set {
                this.generatedDatasOnceField = value;
            }
        }
        
        public int MaxRunDetailsCount {
            get {
                return this.maxRunDetailsCountField;
            }
            set {
                this.maxRunDetailsCountField = value;
            }
        }
        
        public string AdaptorConfigFolder {
            get {
                return this.adaptorConfigFolderField;
            }
            set {
                this.adaptorConfigFolderField = value;
            }
        }
        
        public string DllPath {
            get {
                return this.dllPathField;
            }
            set {
                this.dllPathField = value;
            }
        }
        
        public string AdaptorConfigFileName {
            get {
                return this.adaptorConfigFileNameField;
            }
            set {
                this.adaptorConfigFileNameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute]
    public class MTResult {
        
        private string sourceDataFolderField;
        
        private string sourceDataFileNameField;
        
        private int totalCountField;
        
        private int succeededCountField;
        
        private int failedCountField;
        
        private string fieldNamesField;

        private string destDataFileNameField;
        
        public string SourceDataFolder {
            get {
                return this.sourceDataFolderField;
            }
            set {
                this.sourceDataFolderField = value;
            }
        }
        
        public string SourceDataFileName {
            get {
                return this.sourceDataFileNameField;
            }
            set {
                this.sourceDataFileNameField = value;
            }
        }
        
        public int TotalCount {
            get {
                return this.totalCountField;
            }
            set {
                this.totalCountField = value;
            }
        }
        
        public int SucceededCount {
            get {
                return this.succeededCountField;
            }
            set {
                this.succeededCountField = value;
            }
        }
        
        public int FailedCount {
            get {
                return this.failedCountField;
            }
            set {
                this.failedCountField = value;
            }
        }
        
        public string FieldNames {
            get {
                return this.fieldNamesField;
            }
            set {
                this.fieldNamesField = value;
            }
        }
        
        public string DestDataFileName {
            get {
                return this.destDataFileNameField;
            }
            set {
                this.destDataFileNameField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute]
    public class MTFieldItem {
        
        private string fieldCaptionField;
        
        private string fieldNameField;
        
        private string fieldBelongsField;
        
        private string fieldTypeField;
        
        private bool fieldIsAbsentField;
        
        private int fieldLengthField;
        
        private string fieldDefaultField;
        
        private string fieldRegularField;
        
        private string fieldConvertField;
        
        private string fieldConvertInputField;
        
        private string fieldConvertMethodNameField;
        
        private string fieldConvertParametersField;
        
        private string fieldRelationField;
        
        private string fieldRelationInputField;
        
        private string fieldRelationMethodNameField;
        
        private string fieldRelationParametersField;

        public string FieldCaption {
            get {
                return this.fieldCaptionField;
            }
            set {
                this.fieldCaptionField = value;
            }
        }
        
        public string FieldName {
            get {
                return this.fieldNameField;
            }
            set {
                this.fieldNameField = value;
            }
        }
        
        public string FieldBelongs {
            get {
                return this.fieldBelongsField;
            }
            set {
                this.fieldBelongsField = value;
            }
        }
        
        public string FieldType {
            get {
                return this.fieldTypeField;
            }
            set {
                this.fieldTypeField = value;
            }
        }
        
        public bool FieldIsAbsent {
            get {
                return this.fieldIsAbsentField;
            }
            set {
                this.fieldIsAbsentField = value;
            }
        }
        
        public int FieldLength {
            get {
                return this.fieldLengthField;
            }
            set {
                this.fieldLengthField = value;
            }
        }
        
        public string FieldDefault {
            get {
                return this.fieldDefaultField;
            }
            set {
                this.fieldDefaultField = value;
            }
        }
        
        public string FieldRegular {
            get {
                return this.fieldRegularField;
            }
            set {
                this.fieldRegularField = value;
            }
        }
        
        public string FieldConvert {
            get {
                return this.fieldConvertField;
            }
            set {
                this.fieldConvertField = value;
            }
        }
        
        public string FieldConvertInput {
            get {
                return this.fieldConvertInputField;
            }
            set {
                this.fieldConvertInputField = value;
            }
        }
        
        public string FieldConvertMethodName {
            get {
                return this.fieldConvertMethodNameField;
            }
            set {
                this.fieldConvertMethodNameField = value;
            }
        }
        
        public string FieldConvertParameters {
            get {
                return this.fieldConvertParametersField;
            }
            set {
                this.fieldConvertParametersField = value;
            }
        }
        
        public string FieldRelation {
            get {
                return this.fieldRelationField;
            }
            set {
                this.fieldRelationField = value;
            }
        }
        
        public string FieldRelationInput {
            get {
                return this.fieldRelationInputField;
            }
            set {
                this.fieldRelationInputField = value;
            }
        }
        
        public string FieldRelationMethodName {
            get {
                return this.fieldRelationMethodNameField;
            }
            set {
                this.fieldRelationMethodNameField = value;
            }
        }
        
        public string FieldRelationParameters {
            get {
                return this.fieldRelationParametersField;
            }
            set {
                this.fieldRelationParametersField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute]
    public class MTFileSetting {
        
        private string dataSourceFormatField;
        
        private bool isBackupField;
        
        private string bakFolderField;
        
        private int excelDataStartField;
        
        private int titleLineField;
        
        private int sheetIndexField;
        
        private int cSVDataStartField;
        
        private string thousandsField;
        
        private string decimalPointField;
        
        private string seperatorField;
        
        private bool useSeperatorField;
        
        private string textFormatField;

        private string codePage;
        
        public string DataSourceFormat {
            get {
                return this.dataSourceFormatField;
            }
            set {
                this.dataSourceFormatField = value;
            }
        }
        
        public bool IsBackup {
            get {
                return this.isBackupField;
            }
            set {
                this.isBackupField = value;
            }
        }
        
        public string BakFolder {
            get {
                return this.bakFolderField;
            }
            set {
                this.bakFolderField = value;
            }
        }
        
        public int ExcelDataStart {
            get {
                return this.excelDataStartField;
            }
            set {
                this.excelDataStartField = value;
            }
        }
        
        public int TitleLine {
            get {
                return this.titleLineField;
            }
            set {
                this.titleLineField = value;
            }
        }
        
        public int SheetIndex {
            get {
                return this.sheetIndexField;
            }
            set {
                this.sheetIndexField = value;
            }
        }
        
        public int CSVDataStart {
            get {
                return this.cSVDataStartField;
            }
            set {
                this.cSVDataStartField = value;
            }
        }
        
        public string Thousands {
            get {
                return this.thousandsField;
            }
            set {
                this.thousandsField = value;
            }
        }
        
        public string DecimalPoint {
            get {
                return this.decimalPointField;
            }
            set {
                this.decimalPointField = value;
            }
        }
        
        public string Seperator {
            get {
                return this.seperatorField;
            }
            set {
                this.seperatorField = value;
            }
        }
        
        public bool UseSeperator {
            get {
                return this.useSeperatorField;
            }
            set {
                this.useSeperatorField = value;
            }
        }
        
        public string TextFormat {
            get {
                return this.textFormatField;
            }
            set {
                this.textFormatField = value;
            }
        }
        
        public string CodePage {
            get {
                return this.codePage;
            }
            set {
                this.codePage = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute]
    public class MTTemplateConfiguration {
        
        private MTFileSetting mTFileSettingField;
        
        private MTFieldItem[] mTFieldListField;
        
        public MTFileSetting MTFileSetting {
            get {
                return this.mTFileSettingField;
            }
            set {
                this.mTFileSettingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public MTFieldItem[] MTFieldList {
            get {
                return this.mTFieldListField;
            }
            set {
                this.mTFieldListField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(IsNullable=false)]
    public class MTRunResult {
        
        private MTResult mTResultField;
        
        private MTRunDetailsMTRunDetail[] mTRunDetailsField;

        public MTResult MTResult {
            get {
                return this.mTResultField;
            }
            set {
                this.mTResultField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("MTRunDetail", IsNullable=false)]
        public MTRunDetailsMTRunDetail[] MTRunDetails {
            get {
                return this.mTRunDetailsField;
            }
            set {
                this.mTRunDetailsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class MTRunDetailsMTRunDetail {
        
        private int rowNumberField;
        
        private int columnNumberField;
        
        private string fieldNameField;
        
        private string lineDataField;
        
        private string parseCodeField;
        
        public int RowNumber {
            get {
                return this.rowNumberField;
            }
            set {
                this.rowNumberField = value;
            }
        }
        
        public int ColumnNumber {
            get {
                return this.columnNumberField;
            }
            set {
                this.columnNumberField = value;
            }
        }
        
        public string FieldName {
            get {
                return this.fieldNameField;
            }
            set {
                this.fieldNameField = value;
            }
        }
        
        public string LineData {
            get {
                return this.lineDataField;
            }
            set {
                this.lineDataField = value;
            }
        }
        
        public string ParseCode {
            get {
                return this.parseCodeField;
            }
            set {
                this.parseCodeField = value;
            }
        }
    }

}
