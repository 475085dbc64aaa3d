/*
 * Turns a TextType value into display text: its description key is looked up in LanguageTranslate,
 * and the key itself is shown when no translation exists.
 */
using System;
using Landavio.Store.Common;

namespace Landavio.Store.Desktop.Common
{
    public class CommonText
    {
        public static string GetCommonText(TextType type)
        {
            string typeName = EnumOperator.GetSingleEnumDesc(TextType.New, type.ToString());

            return GetResourceByName(typeName);
        }

        /// <summary>
        /// Falls back to the key when the result is empty or any exception is thrown, so callers
        /// never get null or an error.
        /// </summary>
        private static string GetResourceByName(string name)
        {
            try
            {
                string resource = LanguageTranslate.GetText(name);
                if (!string.IsNullOrEmpty(resource))
                {
                    return resource;
                }
                else
                {
                    return name;
                }
            }
            catch (Exception)
            {
                return name;
            }
        }
    }
}
