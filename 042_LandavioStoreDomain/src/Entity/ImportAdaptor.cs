/*
 * Describes an import adaptor row (path name, enabled, config-file and Java flags, order) and
 * shows it by a display name. ToString hands Id to AdaptorHelper.FindNameByKey. That method builds
 * a fixed key-to-name table on its first call and keeps it in a static field for later calls.
 */
using System;
using System.Collections.Generic;

namespace Landavio.Store.Domain.Entity
{
    [Serializable]
    public class ImportAdaptor
    {
        #region property
        public virtual string Id {get;set;}
        public virtual string AdaptorPathName {get;set;}
        public virtual short IsEnabled {get;set;}
        public virtual short IsConfigFile {get;set;}
        public virtual short IsJava {get;set;}
        public virtual int AdaptorOrder {get;set;}
        #endregion

       public override string ToString()
        {
            return AdaptorHelper.FindNameByKey(this.Id);
       }
    }

    public class AdaptorHelper
    {
        /// <summary>
        /// Shared by every caller and filled only once, on the first FindNameByKey call.
        /// </summary>
        static Dictionary<string, string> dic;

        public static string FindNameByKey(string key)
        {
            if (dic == null)
            {
                dic = new Dictionary<string, string>();
                dic.Add("YongHui", "示例超市甲追溯码导入");
                dic.Add("LotteMart", "示例超市乙PLU导入");
                dic.Add("Vanguard", "示例超市丙适配器导入");
                dic.Add("LianJia", "示例超市丁PLU导入");
                dic.Add("RTMart", "示例超市戊追溯码导入");
                dic.Add("DaTonghua", "示例超市己PLU导入");
                dic.Add("MingDu", "示例超市庚适配器导入");
                dic.Add("SG_DFG", "Retailer H PLU Adapter");
                dic.Add("SG_FairPrice", "Retailer I PLU Adapter");
                dic.Add("Paradox", "Retailer J PLU Adapter");
                dic.Add("Metro", "示例超市辛PLU和附加信息导入");
                dic.Add("JNHuaLian", "示例超市壬PLU和附加信息导入");
                dic.Add("Cencosud", "Retailer K ET Adapter");
                // This entry is translated when the table is built, so it keeps the text of the
                // language active at that first call.
                dic.Add("CommonDatabase", Common.LanguageTranslate.GetText("ui_import_adapter_common_database"));
            }
            // Keys match case-sensitively; an unknown key such as "Foo" is returned unchanged as
            // its own name.
            if (dic != null && dic.Count > 0 && dic.ContainsKey(key))
            {
                return dic[key];
            }
            else
            {
                return key;
            }
       }
    }
}
