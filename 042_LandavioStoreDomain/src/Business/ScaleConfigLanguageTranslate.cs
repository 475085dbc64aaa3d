/*
 * Resolves display captions by text number from a language XML file in the ScaleConfig folder,
 * which is read once into a static cache. settingItem.ToString calls GetCaption, which loads the
 * cache through LoadLanguageXml and returns the textstring of the first entry whose textnr
 * matches.
 */
using System.Collections.Generic;
using System.IO;
using Landavio.Store.Domain.Business;
using PRIRONOR.Common.Serialization.XmlSerialize;
using Landavio.Store.Common;
using System.Linq;

namespace Landavio.Store.Domain.Business
{
    public class ScaleConfigLanguageTranslate
    {
        /// <summary>
        /// Stays null until a file deserializes to a non-null object, so a failed load is tried
        /// again on every later call.
        /// </summary>
        private static List<text> m_lstText;

        public static string GetCaption(string textId, string defaultText)
        {
            if (string.IsNullOrEmpty(textId))
            {
                return string.Empty;
            }

            List<text> lstText = LoadLanguageXml();
            if (lstText == null
                || lstText.Count <= 0)
            {
                return string.Empty;
            }

            foreach (text t in lstText)
            {
                if (t.textnr == textId)
                {
                    return t.textstring;
                }
            }

            // No entry matched, so the caller's fallback text comes back unchanged.
            return defaultText;
        }

        public static List<text> LoadLanguageXml ()
        {
            if (m_lstText == null)
            {
                var path = System.AppDomain.CurrentDomain.BaseDirectory + "ScaleConfig\\";
                string fileName = IniSetting.GetScaleConfigFileName();
                // Falls back to language.English in the same folder when the configured file is
                // absent.
                if (File.Exists(path + fileName))
                {
                    path += fileName;
                }
                else
                {
                    path += "language.English";
                }
                language objectDeserialize = MTXmlSerializer.DeserializeFromFile<language>(path);
                if (objectDeserialize != null)
                {
                    m_lstText = objectDeserialize.texts.ToList();
                }
            }

            return m_lstText;
        }
    }
}
