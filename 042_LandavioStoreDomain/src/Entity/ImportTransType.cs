/*
 * Describes one kind of import/export transaction: its table and key fields, direction flags for
 * customer, USB and scale transfers, its order, and the DataConfig entries attached to it.
 * SmDataType joins the Ids of the first DataConfig entries into one string. ToString shows
 * TypeName through LanguageTranslate.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Landavio.Store.Domain.Entity
{
    [Serializable]
    public class ImportTransType
    {
        /// <summary>
        /// Import kinds handed to the import wizard (ImportRecent.IsFromArchone).
        /// </summary>
        public const int Customer = 0;
        public const int USB = 1;

        #region property
        public virtual string Id {get;set;}
        public virtual string ScalekeyType {get;set;}
        public virtual string TypeName {get;set;}
        public virtual string TableName { get; set; }
        public virtual string PkFields { get; set; }
        public virtual short IsEnabled {get;set;}
        public virtual short ImportCustomerFlag {get;set;}
        public virtual short ExportCustomerFlag {get;set;}
        public virtual short ImportUsbFlag { get; set; }
        public virtual short ExportUsbFlag { get; set; }
        public virtual short SendScaleFlag {get;set;}
        public virtual short RetrieveScaleFlag {get;set;}
        public virtual short DeleteScaleFlag {get;set;}
        public virtual int TypeOrder {get;set;}
        public virtual short RemoteDataFlag { get; set; }

        /// <summary>
        /// Left out of XML serialization. The getter swaps a null backing list for a new empty one,
        /// so reads never return null even after null is set.
        /// </summary>
        [XmlIgnore]
        public virtual IList<DataConfig> DataConfigs
        {
            get
            {
                if (m_DataConfigs == null)
                {
                    m_DataConfigs = new List<DataConfig>();
                }
                return m_DataConfigs;
            }
            set
            {
                m_DataConfigs = value;
            }
        }

        #endregion

        public string SmDataType
        {
            get 
            {
                // Example: Ids "a" and "b" give "a,b"; a single Id gives "a"; with three or more
                // entries only the first Id is returned; an empty list gives an empty string.
                if (DataConfigs != null && DataConfigs.Count > 0)
                {
                    String str=DataConfigs[0].Id;
                    if(DataConfigs.Count==2){
                        str+="," + DataConfigs[1].Id;
                    }
                    return str;
                }
                return "";
            }
        }

        public override string ToString()
        {
            return Common.LanguageTranslate.GetText(this.TypeName);
        }

        private IList<DataConfig> m_DataConfigs = new List<DataConfig>();
    }
}
