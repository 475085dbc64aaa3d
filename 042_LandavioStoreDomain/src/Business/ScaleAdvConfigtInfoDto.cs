using Landavio.Store.Common;

namespace Landavio.Store.Domain.Business
{
    /// <summary>
    /// ScalekeyAdvSelectValue.
    /// </summary>
    public class ScaleAdvConfigtInfoDto
    {
        /// <summary>
        /// Gets or sets the ScalekeyAdvSelectValue's ItemCaption
        /// ItemCaption.
        /// </summary>
        /// <value>The ScalekeyAdvSelectValue's ItemCaption</value>
        public string ItemCaption { get; set; }
        /// <summary>
        /// Gets or sets the ScalekeyAdvSelectValue's ItemValue
        /// ItemValue.
        /// </summary>
        /// <value>The ScalekeyAdvSelectValue's ItemValue</value>
        public string ItemValue { get; set; }

        /// <summary>
        /// Shows the translated caption, not the raw key or ItemValue.
        /// </summary>
        public override string ToString()
        {
            return LanguageTranslate.GetText(ItemCaption);
        }
    }
}
