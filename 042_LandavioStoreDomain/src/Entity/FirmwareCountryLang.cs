using System;

using Landavio.Store.Common;

namespace Landavio.Store.Domain.Entity
{
    /// <summary>
    /// FirmwareCountryLang.
    /// </summary>
    [Serializable]
    public class FirmwareCountryLang : ICloneable
    {
        /// <summary>
        /// Gets or sets the FirmwareCountryLang's Id.
        /// </summary>
        /// <value>
        /// The FirmwareCountryLang's Id.
        /// </value>
        public virtual string Id { get; set; }

        /// <summary>
        /// Gets or sets the FirmwareCountryLang's Country.
        /// </summary>
        /// <value>
        /// The FirmwareCountryLang's Country.
        /// </value>
        public virtual FirmwareCountry Country { get; set; }

        /// <summary>
        /// Gets or sets the FirmwareCountryLang's LangCaptionName.
        /// </summary>
        /// <value>
        /// The FirmwareCountryLang's LangCaptionName.
        /// </value>
        public virtual string LangCaptionName { get; set; }

        /// <summary>
        /// Lists show the translated LangCaptionName, not ScalekeyLang.
        /// </summary>
        public override string ToString()
        {
            return LanguageTranslate.GetText(LangCaptionName);
        }

        /// <summary>
        /// Gets or sets the FirmwareCountryLang's ScalekeyLang.
        /// </summary>
        /// <value>
        /// The FirmwareCountryLang's ScalekeyLang.
        /// </value>
        public virtual string ScalekeyLang { get; set; }

        #region ICloneable Members

        /// <summary>
        /// Clone.
        /// </summary>
        /// <returns>A copy of an <see cref="FirmwareCountryLang" />.</returns>
        public virtual object Clone()
        {
            // Shallow copy: the clone shares the same FirmwareCountry object.
            return this.MemberwiseClone();
        }
        #endregion
    }
}
