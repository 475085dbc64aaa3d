namespace PRIRONOR.Common.Data
{
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute()]
public class PresetDefinition {
    
    private PresetDefinitionPresetPage[] presetPageField;
    
    private PresetDefinitionPresetKey[] presetKeyField;
    
    [System.Xml.Serialization.XmlElementAttribute("PresetPage")]
    public PresetDefinitionPresetPage[] PresetPage {
        get {
            return this.presetPageField;
        }
        set {
            this.presetPageField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("PresetKey")]
    public PresetDefinitionPresetKey[] PresetKey {
        get {
            return this.presetKeyField;
        }
        set {
            this.presetKeyField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute()]
public class PresetDefinitionPresetPage {
    
    private int iDField;
    
    private string typeField;
    
    private PresetDefinitionPresetPageTitle[] titleField;
    
    private int widthField;
    
    private bool widthSpecifiedField;
    
    private int heightField;
    
    private bool heightSpecifiedField;
    
    private int keyCountField;
    
    private bool keyCountSpecifiedField;
    
    private bool visibleField;
    
    public int ID {
        get {
            return this.iDField;
        }
        set {
            this.iDField = value;
        }
    }
    
    public string Type {
        get {
            return this.typeField;
        }
        set {
            this.typeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("Title")]
    public PresetDefinitionPresetPageTitle[] Title {
        get {
            return this.titleField;
        }
        set {
            this.titleField = value;
        }
    }
    
    public int Width {
        get {
            return this.widthField;
        }
        set {
            this.widthField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool WidthSpecified {
        get {
            return this.widthSpecifiedField;
        }
        set {
            this.widthSpecifiedField = value;
        }
    }
    
    public int Height {
        get {
            return this.heightField;
        }
        set {
            this.heightField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool HeightSpecified {
        get {
            return this.heightSpecifiedField;
        }
        set {
            this.heightSpecifiedField = value;
        }
    }
    
    public int KeyCount {
        get {
            return this.keyCountField;
        }
        set {
            this.keyCountField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool KeyCountSpecified {
        get {
            return this.keyCountSpecifiedField;
        }
        set {
            this.keyCountSpecifiedField = value;
        }
    }
    
    public bool Visible {
        get {
            return this.visibleField;
        }
        set {
            this.visibleField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute()]
public class PresetDefinitionPresetPageTitle {
    
    private string valueField;
    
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
public class PresetDefinitionPresetKey {
    
    private int pageIDField;
    
    private int keyNoField;
    
    private PresetDefinitionPresetKeyType typeField;
    
    private PresetDefinitionPresetKeyTitle[] titleField;
    
    private PresetDefinitionPresetKeyDestination destinationField;
    
    private int rowField;
    
    private int columnField;
    
    private int levelField;
    
    private string imageLocationField;
    
    public int PageID {
        get {
            return this.pageIDField;
        }
        set {
            this.pageIDField = value;
        }
    }
    
    public int KeyNo {
        get {
            return this.keyNoField;
        }
        set {
            this.keyNoField = value;
        }
    }
    
    public PresetDefinitionPresetKeyType Type {
        get {
            return this.typeField;
        }
        set {
            this.typeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("Title")]
    public PresetDefinitionPresetKeyTitle[] Title {
        get {
            return this.titleField;
        }
        set {
            this.titleField = value;
        }
    }
    
    public PresetDefinitionPresetKeyDestination Destination {
        get {
            return this.destinationField;
        }
        set {
            this.destinationField = value;
        }
    }
    
    public int Row {
        get {
            return this.rowField;
        }
        set {
            this.rowField = value;
        }
    }
    
    public int Column {
        get {
            return this.columnField;
        }
        set {
            this.columnField = value;
        }
    }
    
    public int Level {
        get {
            return this.levelField;
        }
        set {
            this.levelField = value;
        }
    }
    
    public string ImageLocation {
        get {
            return this.imageLocationField;
        }
        set {
            this.imageLocationField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute()]
public class PresetDefinitionPresetKeyTitle {
    
    private string valueField;
    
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
public class PresetDefinitionPresetKeyDestination {
    
    private string valueField;
    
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
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public enum PresetDefinitionPresetKeyType {
    
    NumberKey,
    
    GroupKey,
    
    FuncKey,
    
    SpecialKey,
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public enum PresetDefinitionPresetPageType {
    
    CommonPage,
    
    MultiPage,
    
    GroupPage,
    
    ScreenSavePage,
}
}
