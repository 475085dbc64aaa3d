using System;
using System.Collections.Generic;

namespace Landavio.Store.Domain.Entity
{
    /// <summary>
    /// MotaUpgrade object for NHibernate mapped table 'psk_mota_upgrade'.
    /// </summary>
    [Serializable]
    public class MotaUpgrade : ICloneable
    {
        #region Members
        /// <summary>
        /// Gets or sets the Id.
        /// </summary>
        /// <value>The Id.</value>
        public virtual string Id { get; set; }
        /// <summary>
        /// Gets or sets the MotaDevice.
        /// </summary>
        /// <value>The MotaDevice.</value>
        public virtual MotaDevice MotaDevice { get; set; }
        /// <summary>
        /// Gets or sets the MotaUpgradeDetails.
        /// </summary>
        /// <value>The MotaUpgradeDetails.</value>
        public virtual IList<MotaUpgradeDetail> MotaUpgradeDetails
        {
            // Never returns null, because a null is replaced by a fresh list on read.
            get
            {
                if (m_MotaUpgradeDetails == null)
                {
                    m_MotaUpgradeDetails = new List<MotaUpgradeDetail>();
                }
                return m_MotaUpgradeDetails;
            }
            set { m_MotaUpgradeDetails = value; }
        }
        #endregion

        private IList<MotaUpgradeDetail> m_MotaUpgradeDetails = new List<MotaUpgradeDetail>();
        /// <summary>
        /// A shallow copy: the clone shares the same MotaUpgradeDetails list and MotaDevice, so
        /// adding a detail to one shows in both.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }
}
