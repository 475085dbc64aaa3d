using System;

using Landavio.Store.Common;

namespace Landavio.Store.Domain.Entity
{
    /// <summary>
    /// FirmwareCountryGeo.
    /// </summary>
    [Serializable]
    public class FirmwareCountryGeo : ICloneable
    {
        /// <summary>
        /// Gets or sets the FirmwareCountryGeo's Id.
        /// </summary>
        /// <value>
        /// The FirmwareCountryGeo's Id.
        /// </value>
        public virtual string Id { get; set; }

        /// <summary>
        /// Gets or sets the FirmwareCountryGeo's Country.
        /// </summary>
        /// <value>
        /// The FirmwareCountryGeo's Country.
        /// </value>
        public virtual FirmwareCountry Country { get; set; }

        /// <summary>
        /// Gets or sets the FirmwareCountryGeo's GeoCode.
        /// </summary>
        /// <value>
        /// The FirmwareCountryGeo's GeoCode.
        /// </value>
        public virtual string GeoCode { get; set; }

        /// <summary>
        /// Lists show GeoCode passed through the translator as if it were a key; a code with no
        /// entry depends on what GetText returns.
        /// </summary>
        public override string ToString()
        {
            return LanguageTranslate.GetText(GeoCode);
        }

        #region ICloneable Members

        /// <summary>
        /// Clone.
        /// </summary>
        /// <returns>A copy of an <see cref="FirmwareCountryGeo" />.</returns>
        public virtual object Clone()
        {
            // Shallow copy: the clone shares the same FirmwareCountry object.
            return this.MemberwiseClone();
        }
        #endregion
    }
}
