using System;

namespace Landavio.Store.Domain.Entity
{
    /// <summary>
    /// FirmwareConfig.
    /// </summary>
    [Serializable]
    public class FirmwareConfig : ICloneable
    {
        /// <summary>
        /// Gets or sets the FirmwareConfig's Id.
        /// </summary>
        /// <value>
        /// The FirmwareConfig's ConfigName.
        /// </value>
        public virtual string Id { get; set; }

        /// <summary>
        /// Gets or sets the FirmwareConfig's ConfigValue.
        /// </summary>
        /// <value>
        /// The FirmwareConfig's ConfigValue.
        /// </value>
        public virtual string ConfigValue { get; set; }

        /// <summary>
        /// Gets or sets the FirmwareConfig's Modifier.
        /// </summary>
        /// <value>
        /// The FirmwareConfig's Modifier.
        /// </value>
        public virtual string Modifier { get; set; }

        /// <summary>
        /// Gets or sets the FirmwareConfig's MDatetime.
        /// </summary>
        /// <value>
        /// FirmwareConfig's MDatetime.
        /// </value>
        public virtual DateTime MDatetime { get; set; }

        /// <summary>
        /// Gets or sets the FirmwareConfig's MLocation.
        /// </summary>
        /// <value>
        /// FirmwareConfig's MLocation.
        /// </value>
        public virtual int? MLocation { get; set; }

        #region ICloneable Members

        /// <summary>
        /// Clone.
        /// </summary>
        /// <returns>A copy of an <see cref="FirmwareConfig" />.</returns>
        public virtual object Clone()
        {
            // Copying is enough here because every field is a string, a value type or a nullable.
            return this.MemberwiseClone();
        }
        #endregion
    }
}
