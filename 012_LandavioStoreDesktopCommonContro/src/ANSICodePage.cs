/*
 * Supplies a fixed set of named text encodings, each paired with a caption in its own language,
 * for use as selectable choices. GetAllANSICodePage builds the set by calling Find once per
 * supported name, and ToString returns the caption, so anything that formats an instance as text
 * shows that caption.
 */
using System.Collections.Generic;

namespace Landavio.Store.Desktop.CommonControl
{
    public class ANSICodePage
    { 
        public static List<ANSICodePage> GetAllANSICodePage()
        {
            // Entries come back in this order, and each call creates new instances rather than
            // sharing one list.
            return new List<ANSICodePage>()
            {
                //中文字符集代码页950，大陆简体中文字符集代码页936
                Find("GBK"),
                //拉丁/西欧字符集
                Find("windows-1252"),
                //斯拉夫语字符集
                Find("windows-1251") ,
                //土耳其语字符集
                Find("windows-1254") ,
                //阿拉伯/法国字符集
                Find("windows-1256") 
            };
        }

        /// <summary>
        /// Matching is exact and case-sensitive, so "gbk" or a null name falls through to null.
        /// </summary>
        public static ANSICodePage Find(string fieldName)
        {
            if (fieldName == "GBK")
            {
                return new ANSICodePage()
                {
                    FieldName = "GBK",
                    Caption = "中文"
                };
            }
            else if (fieldName == "windows-1252")
            {
                return new ANSICodePage()
                {
                    FieldName = "windows-1252",
                    Caption = "Deutsch,Français"
                };
            }
            else if (fieldName == "windows-1251")
            {
                return new ANSICodePage()
                {
                    FieldName = "windows-1251",
                    Caption = "русский"
                };
            }
            else if (fieldName == "windows-1254")
            {
                return new ANSICodePage()
                {
                    FieldName = "windows-1254",
                    Caption = "Türkçe"
                };
            }
            else if (fieldName == "windows-1256")
            {
                return new ANSICodePage()
                {
                    FieldName = "windows-1256",
                    Caption = "عربي"
                };
            }
            // If a name is added to GetAllANSICodePage without a matching branch here, null ends
            // up in that list.
            return null;
        }

        public string FieldName { get; set; }

        public string Caption { get; set; }

        public override string ToString()
        {
            // Instances built outside Find may have no caption, in which case this returns null.
            return Caption;
        }
    }
}
