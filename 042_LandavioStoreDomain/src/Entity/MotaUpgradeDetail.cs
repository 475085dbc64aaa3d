using System;

namespace Landavio.Store.Domain.Entity
{
    /// <summary>
    /// MotaUpgradeDetail object for NHibernate mapped table 'psk_mota_upgrade_detail'.
    /// </summary>
    [Serializable]
    public class MotaUpgradeDetail : ICloneable
    {
        #region Members
        /// <summary>
        /// Gets or sets the Id.
        /// </summary>
        /// <value>The Id.</value>
        public virtual string Id { get; set; }
        /// <summary>
        /// Gets or sets the MotaUpgrade.
        /// </summary>
        /// <value>The MotaUpgrade.</value>
        public virtual MotaUpgrade MotaUpgrade { get; set; }
        /// <summary>
        /// Gets or sets the MotaPackage.
        /// </summary>
        /// <value>The MotaPackage.</value>
        public virtual MotaPackage MotaPackage { get; set; }
        /// <summary>
        /// Gets or sets the Status.
        /// </summary>
        /// <value>The Status.</value>
        public virtual short? Status { get; set; }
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
        /// A shallow copy: MotaUpgrade and MotaPackage stay as the same instances as in the
        /// original.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }
}
