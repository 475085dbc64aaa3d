using Landavio.Store.Common;

namespace Landavio.Store.Domain.Business
{
    /// <summary>
    /// PskUiSettingsValueInfoDto 
    /// </summary>
    public class PskUiSettingsValueInfoDto
    {
        /// <summary>
        /// Gets or sets the PskUiSettingsValueInfoDto's ItemCaption
        /// ItemCaption.
        /// </summary>
        /// <value>The PskUiSettingsValueInfoDto's ItemCaption</value>
        public string ItemCaption { get; set; }
        /// <summary>
        /// Gets or sets the PskUiSettingsValueInfoDto's ItemValue
        /// ItemValue.
        /// </summary>
        /// <value>The PskUiSettingsValueInfoDto's ItemValue</value>
        public string ItemValue { get; set; }

        /// <summary>
        /// The caption is a translation key; lists that show this item display the translated text.
        /// </summary>
        public override string ToString()
        {
            return LanguageTranslate.GetText(ItemCaption);
        }
    }
}
