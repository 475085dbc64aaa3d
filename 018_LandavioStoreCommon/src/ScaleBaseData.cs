/*
 * One entry in an option list: a resource key, a fallback text and the stored integer value.
 */
namespace Landavio.Store.Common
{
    public class ScaleBaseData
    {
        public string BaseValue { get; set; }
        public string ResourceID { get; set; }
        public int EnunValue { get; set; }

        public override string ToString()
        {
            try
            {
                // GetText echoes a missing non-empty key, so BaseValue shows only for an empty or
                // null key.
                string text = LanguageTranslate.GetText(ResourceID);
                if (string.IsNullOrEmpty(text))
                {
                    return BaseValue;
                }
                return text;
            }
            catch
            {
                return BaseValue;
            }
        }
    }
}
