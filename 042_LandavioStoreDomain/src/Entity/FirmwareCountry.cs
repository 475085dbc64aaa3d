using System;

using Landavio.Store.Common;

namespace Landavio.Store.Domain.Entity
{
    /// <summary>
    /// FirmwareCountry.
    /// </summary>
    [Serializable]
    public class FirmwareCountry : ICloneable
    {
        /// <summary>
        /// Gets or sets the FirmwareCountry's Id.
        /// </summary>
        /// <value>
        /// The FirmwareCountry's Id.
        /// </value>
        public virtual string Id { get; set; }

        /// <summary>
        /// Gets or sets the FirmwareCountry's CountryCaptionName.
        /// </summary>
        /// <value>
        /// The FirmwareCountry's CountryCaptionName.
        /// </value>
        public virtual string CountryCaptionName { get; set; }
        
        /// <summary>
        /// Lists show the translated CountryCaptionName, not CountryCode or ScalekeyCountryName.
        /// </summary>
        public override string ToString()
        {
            return LanguageTranslate.GetText(CountryCaptionName);
        }

        /// <summary>
        /// Gets or sets the FirmwareCountry's ScalekeyCountryName.
        /// </summary>
        /// <value>
        /// The FirmwareCountry's ScalekeyCountryName.
        /// </value>
        public virtual string ScalekeyCountryName { get; set; }

        /// <summary>
        /// Gets or sets the FirmwareCountry's CountryCode.
        /// </summary>
        /// <value>
        /// The FirmwareCountry's CountryCode.
        /// </value>
        public virtual string CountryCode { get; set; }

        #region ICloneable Members

        /// <summary>
        /// Clone.
        /// </summary>
        /// <returns>A copy of an <see cref="FirmwareCountry" />.</returns>
        public virtual object Clone()
        {
            // Copying is enough here because all members are strings.
            return this.MemberwiseClone();
        }
        #endregion
    }
}
