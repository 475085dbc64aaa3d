/*
 * Turns a NameType value into display text. The text EnumOperator.GetSingleEnumDesc gives for the
 * member's name becomes a resource key, and GetResourceByName translates that key through
 * LanguageTranslate.
 */
using System.Resources;

namespace Landavio.Store.Common
{
    public class CommonName
    {
        /// <summary>
        /// 通用名
        /// </summary>
        public static string GetCommonText(NameType type)
        {
            string temp = EnumOperator.GetSingleEnumDesc<NameType>(NameType.Tare, type.ToString());
            return GetResourceByName(temp);
        }

        /// <summary>
        /// 根据名称，获取应用程序资源中的字符串属性。
        /// </summary>
        /// <param name="name">资源名。</param>
        /// <returns>字符资源属性。</returns>
        private static string GetResourceByName(string name)
        {
            // If the translation comes back null or empty, or the lookup throws, the key itself is
            // returned, so a missing translation shows the raw key instead of blank text.
            try
            {
                string res = LanguageTranslate.GetText(name);
                if (!string.IsNullOrEmpty(res))
                    return res;
                return name;
            }
            catch { return name; }
        }
    }
}
