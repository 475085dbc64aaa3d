using System;

namespace Landavio.Store.Domain.Entity
{
    /// <summary>
    /// MotaPackage object for NHibernate mapped table 'psk_mota_package'.
    /// </summary>
    [Serializable]
    public class MotaPackage : ICloneable
    {
        #region Members
        /// <summary>
        /// Gets or sets the Id.
        /// </summary>
        /// <value>The Id.</value>
        public virtual string Id { get; set; }
        /// <summary>
        /// Gets or sets the IsEnabled.
        /// </summary>
        /// <value>The IsEnabled.</value>
        public virtual short IsEnabled { get; set; }
        /// <summary>
        /// Gets or sets the PackageType.
        /// </summary>
        /// <value>The PackageType.</value>
        public virtual short PackageType { get; set; }
        /// <summary>
        /// Gets or sets the PackageVersion.
        /// </summary>
        /// <value>The PackageVersion.</value>
        public virtual string PackageVersion { get; set; }
        /// <summary>
        /// Gets or sets the ImageName.
        /// </summary>
        /// <value>The ImageName.</value>
        public virtual string ImageName { get; set; }
        /// <summary>
        /// Gets or sets the Url.
        /// </summary>
        /// <value>The Url.</value>
        public virtual string Url { get; set; }
        /// <summary>
        /// Gets or sets the Md5.
        /// </summary>
        /// <value>The Md5.</value>
        public virtual string Md5 { get; set; }
        /// <summary>
        /// Gets or sets the Size.
        /// </summary>
        /// <value>The Size.</value>
        public virtual long Size { get; set; }
        /// <summary>
        /// Gets or sets the IsForced.
        /// </summary>
        /// <value>The IsForced.</value>
        public virtual short IsForced { get; set; }
        /// <summary>
        /// Gets or sets the Creator.
        /// </summary>
        /// <value>The Creator.</value>
        public virtual string Creator { get; set; }
        /// <summary>
        /// Gets or sets the CDatetime.
        /// </summary>
        /// <value>The CDatetime.</value>
        public virtual DateTime CDatetime { get; set; }
        /// <summary>
        /// Gets or sets the Modifier.
        /// </summary>
        /// <value>The Modifier.</value>
        public virtual string Modifier { get; set; }
        /// <summary>
        /// Gets or sets the MDatetime.
        /// </summary>
        /// <value>The MDatetime.</value>
        public virtual DateTime MDatetime { get; set; }
        #endregion
        /// <summary>
        /// A shallow copy of all fields. Since they are value types, strings and DateTime, no
        /// mutable state is shared between original and copy.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }
}
