/*
 * Reads enum metadata by reflection: descriptions from DescriptionAttribute, member names, values
 * parsed from text, and enum types looked up by name. Names or descriptions are then handed to
 * LanguageTranslate or LandavioEnumTranslate for translated text. The enum is chosen by the type
 * of the value passed in, so any member of an enum selects that whole enum.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Reflection;

namespace Landavio.Store.Common
{
    public class EnumOperator
    {
        /// <summary>
        /// 通过枚举类型获取枚举描述
        /// </summary>
        /// <param name="Enumtype">要获取的枚举类型</param>
        /// <returns>返回枚举描述集合</returns>
        public static List<string> GetEnumDesc<Ttype>(Ttype Enumtype)
        {
            // A null or non-enum argument returns null. Otherwise descriptions come in field
            // order, and fields without a DescriptionAttribute, including the enum's value__
            // field, are skipped, so the list can be shorter than the member count.
            if (Enumtype == null || !Enumtype.GetType().IsEnum)
            {
                return null;
            }
            List<string> lstDesc = new List<string>();
            FieldInfo[] fields = Enumtype.GetType().GetFields();
            object[] objs;
            DescriptionAttribute descAttr;
            foreach (FieldInfo field in fields)
            {
                objs = field.GetCustomAttributes(typeof(DescriptionAttribute), false);
                if (objs != null && objs.Length > 0)
                {
                    descAttr = (DescriptionAttribute)objs[0];
                    lstDesc.Add(descAttr.Description);
                }
            }
            return lstDesc;
        }

        public static string GetSingleEnumDesc<Ttype>(Ttype Enumtype, string enumtext)
        {
            if (Enumtype == null || !Enumtype.GetType().IsEnum)
            {
                return null;
            }
            FieldInfo[] fields = Enumtype.GetType().GetFields();
            object[] objs;
            DescriptionAttribute descAttr;
            foreach (FieldInfo field in fields)
            {
                objs = field.GetCustomAttributes(typeof(DescriptionAttribute), false);
                // The name must match exactly, with case. When no member matches, or the matching
                // member has no description, the loop ends and enumtext is returned unchanged.
                if (objs != null && objs.Length > 0 && field.Name==enumtext)
                {
                    descAttr = (DescriptionAttribute)objs[0];
                    return descAttr.Description;
                }
            }
            return enumtext;
        }

        /// <summary>
        /// 将枚举转换为列表并且翻译成资源
        /// </summary>
        /// <typeparam name="Ttype">类型</typeparam>
        /// <param name="Enumtype"></param>
        /// <returns></returns>
        public static List<string> GetListResEnum<Ttype>(Ttype Enumtype)
        {
            // Enum.GetNames orders the names by underlying value and throws ArgumentException when
            // the argument's type is not an enum.
            List<string> temp = Enum.GetNames(Enumtype.GetType()).ToList();
            List<string> result = new List<string>();
            foreach (string s in temp)
            {
                result.Add(LanguageTranslate.GetText(s));
            }
            return result;
        }
        /// <summary>
        /// 获取主附键的枚举主键
        /// </summary>
        /// <typeparam name="Ttype"></typeparam>
        /// <param name="enumType"></param>
        /// <param name="enumText"></param>
        /// <returns></returns>
        public static string GetEnumStr<Ttype>(Ttype enumType, string enumText)
        {
            if (string.IsNullOrEmpty(enumText))
            {
                return "";
            }
            // Parsing ignores case, and ToString returns the declared name, so "paid" becomes
            // "Paid". A numeric string such as "2" gives the name of the member with value 2, or
            // "2" if there is none. An unknown name throws ArgumentException.
            return Enum.Parse(typeof(Ttype), enumText, true).ToString();
        }

        /// <summary>
        /// 获取枚举
        /// </summary>
        /// <typeparam name="Ttype"></typeparam>
        /// <param name="enumType"></param>
        /// <param name="enumText"></param>
        /// <returns></returns>
        public static Ttype GetEnum<Ttype>(Ttype enumType, string enumText)
        {
            if (string.IsNullOrEmpty(enumText))
            {
                // Empty or null text returns the value passed in, which serves as the default.
                return enumType;
            }
            return (Ttype)Enum.Parse(typeof(Ttype), enumText, true);
        }

        /// <summary>
        /// The lookup is case-sensitive. CreateInstance calls the parameterless constructor, which
        /// for an enum gives its zero value, and GetType on that boxed value yields the enum type.
        /// </summary>
        public static Type GetEnumTypeByName(string enumType)
        {
            Assembly aTest = Assembly.GetExecutingAssembly();
            // CreateInstance returns null for an unknown name, so GetType() then throws; the type
            // must sit in this assembly's Landavio.Store.Common namespace.
            Type preType = aTest.CreateInstance("Landavio.Store.Common." + enumType, false).GetType();
            return preType;
        }

        /// <summary>
        /// 获取单条枚举对应的资源，这个需要传枚举值进来
        /// </summary>
        /// <typeparam name="Ttype"></typeparam>
        /// <param name="Enumtype"></param>
        /// <param name="enumtext"></param>
        /// <returns></returns>
        public static string GetSingleResEnum<Ttype>(Ttype Enumtype, string enumtext)
        {
            // This is the matched description, or enumtext itself when nothing matches, or null
            // for a non-enum argument. That text is then passed to LandavioEnumTranslate.
            string chinese = GetSingleEnumDesc(Enumtype, enumtext);
            return LandavioEnumTranslate.GetSingleRes(chinese);
        }
    }
}
