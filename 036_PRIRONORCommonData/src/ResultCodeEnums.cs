namespace PRIRONOR.Common.Data
{
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public enum ResultCodeEnums {
    
    Succeeded,
    
    Failed,
    
    ScaleNotFound,
    
    PCUNotFound,
    
    PCUNameRestricted,
    
    PCUMACRestricted,
    
    TaskDataNotFound,
    
    TaskDataCorrupted,
    
    ScaleStoreFileNotFound,
    
    ScaleStoreFileCorrupted,
    
    ScaleInitiateFailed,
    
    NoScaleNeedToExecute,
    
    Timeout,
    
    UserLicenseNotActivated,
    
    UserLicenseNotFound,
    
    UserLicenseValidationFailed,
    
    UserLicenseIOError,
    
    UserLicenseValidationEncodingIOError,
    
    PccExtractFailed,
    
    DatabaseIOFailed,
    
    DatabaseFormatFailed,
    
    TDFReadFailed,
    
    TDFFormatFailed,
    
    LabelFormatFailed,
    
    BarcodeNotFound,
    
    BarcodeDuplicated,
    
    XMLOperationFailed,
}
}
