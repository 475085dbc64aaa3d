namespace Landavio.Store.Domain.Business
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class profiles {
        
        private configuration_profiles configuration_profilesField;
        
        /// <remarks/>
        public configuration_profiles configuration_profiles {
            get {
                return this.configuration_profilesField;
            }
            set {
                this.configuration_profilesField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute()]
    public class configuration_profiles {
        
        private application_mode[] configuration_profileField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public application_mode[] configuration_profile {
            get {
                return this.configuration_profileField;
            }
            set {
                this.configuration_profileField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute()]
    public class application_mode {
        
        private page[] pagesField;
        
        private setting[] settingsField;

        private string sub_modeField;

        private string application_captionField;

        private string textnrField;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public page[] pages {
            get {
                return this.pagesField;
            }
            set {
                this.pagesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public setting[] settings {
            get {
                return this.settingsField;
            }
            set {
                this.settingsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string sub_mode {
            get {
                return this.sub_modeField;
            }
            set {
                this.sub_modeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string application_caption {
            get {
                return this.application_captionField;
            }
            set {
                this.application_captionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string textnr {
            get {
                return this.textnrField;
            }
            set {
                this.textnrField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute()]
    public class setting {
        
        private settingItem[] itemsField;
        
        private string setting_nameField;

        private string page_nameField;
        
        private string setting_typeField;
        
        private string setting_defaultField;

        private string setting_captionField;
        
        private string textnrField;
        
        private string setting_enumerationField;

        private string setting_minField;

        private string setting_maxField;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)]
        public settingItem[] items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string setting_name {
            get {
                return this.setting_nameField;
            }
            set {
                this.setting_nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string page_name {
            get {
                return this.page_nameField;
            }
            set {
                this.page_nameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string setting_type {
            get {
                return this.setting_typeField;
            }
            set {
                this.setting_typeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string setting_default {
            get {
                return this.setting_defaultField;
            }
            set {
                this.setting_defaultField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string setting_caption {
            get {
                return this.setting_captionField;
            }
            set {
                this.setting_captionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string textnr {
            get {
                return this.textnrField;
            }
            set {
                this.textnrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string setting_enumeration {
            get {
                return this.setting_enumerationField;
            }
            set {
                this.setting_enumerationField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string setting_min {
            get {
                return this.setting_minField;
            }
            set {
                this.setting_minField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string setting_max {
            get {
                return this.setting_maxField;
            }
            set {
                this.setting_maxField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class settingItem {

        private string item_captionField;
        
        private string item_resultField;

        private string textnrField;


        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string item_caption
        {
            get {
                return this.item_captionField;
            }
            set {
                this.item_captionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string item_result
        {
            get {
                return this.item_resultField;
            }
            set {
                this.item_resultField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string textnr {
            get {
                return this.textnrField;
            }
            set {
                this.textnrField = value;
            }
        }

        public override string ToString()
        {
            return ScaleConfigLanguageTranslate.GetCaption(this.textnr, this.item_caption);
        }
    }
}
