/*
 * Passes a resource name straight to LanguageTranslate.GetText and returns the result.
 */
namespace Landavio.Store.Common
{
    public class LandavioEnumTranslate
    {
        public static string GetSingleRes(string name)
        {
            return LanguageTranslate.GetText(name);
        }
    }
}
