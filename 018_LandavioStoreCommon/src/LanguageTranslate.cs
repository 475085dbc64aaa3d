/*
 * Resolves UI texts from the assembly's resource table and builds a fixed, numbered list of font
 * size labels from them. GetText is the single lookup path: it never throws and falls back to the
 * key itself. GetFontSize builds its 30 entries once on first use and caches them in a static
 * field. FindFontSize maps a 1-based font number onto that list.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Landavio.Store.Common
{
    public class LanguageTranslate
    {
        /// <summary>
        /// 获取资源名称对应的文本
        /// </summary>
        /// <returns></returns>
        public static string GetText(string name)
        {
            // A missing key yields null from the resource manager, and an empty string fails the
            // check, so both fall back to name. Any exception, such as one for a null name, also
            // returns name unchanged.
            try
            {
                string s = Landavio.Store.Common.Properties.Resources.ResourceManager.GetObject(name) as string;
                if (!string.IsNullOrEmpty(s))
                {
                    return s;
                }
                else
                {
                    return name;
                }
            }
            catch
            {
                return name;
            }
        }

        /// <summary>
        /// 获取选中字体大小
        /// </summary>
        /// <param name="fontSize"></param>
        /// <returns></returns>
        public static string FindFontSize(int fontSize)
        {
            List<string> lstFontSize = GetFontSize();
            // fontSize is 1-based: 1 reads index 0 and 30 reads index 29. Zero, negatives or
            // numbers past the list size return an empty string rather than throwing. Example: 10
            // returns the entry ending in "3x4.5".
            if (lstFontSize == null || lstFontSize.Count <= 0 || fontSize <= 0 || fontSize > lstFontSize.Count)
            {
                return "";
            }
            return lstFontSize[fontSize - 1];
        }

        /// <summary>
        /// Built once and never rebuilt, so the label text reflects the resource culture in effect
        /// on the first call. Every caller receives this same list instance, and changes made to it
        /// persist.
        /// </summary>
        private static List<string> m_lstFontSize;
        public static List<string> GetFontSize()
        {
            if (m_lstFontSize == null)
            {
                m_lstFontSize = new List<string>();
                // Position in this list is the number FindFontSize accepts, so inserting or
                // reordering entries shifts every later mapping. Two spaces after the numbers 1 to
                // 9 and one space after 10 onward make each number-plus-spacing three characters
                // wide.
                m_lstFontSize.Add(LanguageTranslate.GetText("ui_common_font") + "1" + "  1.0x1.8");
                m_lstFontSize.Add(LanguageTranslate.GetText("ui_common_font") + "2" + "  1.5x2.8");
                m_lstFontSize.Add(LanguageTranslate.GetText("ui_common_font") + "3" + "  1.5x3.3");
                m_lstFontSize.Add(LanguageTranslate.GetText("ui_common_font") + "4" + "  1.5x4.5");
                m_lstFontSize.Add(LanguageTranslate.GetText("ui_common_font") + "5" + "  1.5x5.5");
                m_lstFontSize.Add(LanguageTranslate.GetText("ui_common_font") + "6" + "  2x3.5");
                m_lstFontSize.Add(LanguageTranslate.GetText("ui_common_font") + "7" + "  2x7");
                m_lstFontSize.Add(LanguageTranslate.GetText("ui_common_font") + "8" + "  3x2.8");
                m_lstFontSize.Add(LanguageTranslate.GetText("ui_common_font") + "9" + "  3x3.3");
                m_lstFontSize.Add(LanguageTranslate.GetText("ui_common_font") + "10" + " 3x4.5");
                m_lstFontSize.Add(LanguageTranslate.GetText("ui_common_font") + "11" + " 3x5.5");
                m_lstFontSize.Add(LanguageTranslate.GetText("ui_common_font") + "12" + " 3x5");
                m_lstFontSize.Add(LanguageTranslate.GetText("ui_common_font") + "13" + " 3x10");
                m_lstFontSize.Add(LanguageTranslate.GetText("ui_common_font") + "14" + " 4x3.5");
                m_lstFontSize.Add(LanguageTranslate.GetText("ui_common_font") + "15" + " 4x7");
                m_lstFontSize.Add(LanguageTranslate.GetText("ui_common_font") + "16" + " 2.3x3.3");
                m_lstFontSize.Add(LanguageTranslate.GetText("ui_common_font") + "17" + " 2.3x4.5");
                m_lstFontSize.Add(LanguageTranslate.GetText("ui_common_font") + "18" + " 2.3x5.5");
                m_lstFontSize.Add(LanguageTranslate.GetText("ui_common_font") + "19" + " 6x5");
                m_lstFontSize.Add(LanguageTranslate.GetText("ui_common_font") + "20" + " 6x10");
                m_lstFontSize.Add(LanguageTranslate.GetText("ui_common_font") + "21" + " 2x2");
                m_lstFontSize.Add(LanguageTranslate.GetText("ui_common_font") + "22" + " 4x4");
                m_lstFontSize.Add(LanguageTranslate.GetText("ui_common_font") + "23" + " 6x6");
                m_lstFontSize.Add(LanguageTranslate.GetText("ui_common_font") + "24" + " 8x8");
                m_lstFontSize.Add(LanguageTranslate.GetText("ui_common_font") + "25" + " 4x6");
                m_lstFontSize.Add(LanguageTranslate.GetText("ui_common_font") + "26" + " 4x8");
                m_lstFontSize.Add(LanguageTranslate.GetText("ui_common_font") + "27" + " 6x8");
                m_lstFontSize.Add(LanguageTranslate.GetText("ui_common_font") + "28" + " 2x4");
                m_lstFontSize.Add(LanguageTranslate.GetText("ui_common_font") + "29" + " 4x2");
                m_lstFontSize.Add(LanguageTranslate.GetText("ui_common_font") + "30" + " 1x2");
            }
            return m_lstFontSize;
        }
    }
}
