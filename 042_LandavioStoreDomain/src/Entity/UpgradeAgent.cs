namespace Landavio.Store.Domain.Entity
{
    /// <summary>
    /// UpgradeAgent object for NHibernate mapped table 'store_upgradeAgent'.
    /// </summary>
    public class UpgradeAgent
    {
        #region Members
        /// <summary>
        /// Gets or sets the Id.
        /// </summary>
        /// <value>The Id.</value>
        public virtual string Id { get; set; }
        /// <summary>
        /// Gets or sets the AgentUrl.
        /// </summary>
        /// <value>The AgentUrl.</value>
        public virtual string AgentUrl { get; set; }
        /// <summary>
        /// Gets or sets the IsPublic.
        /// </summary>
        /// <value>The IsPublic.</value>
        public virtual short IsPublic { get; set; }
        /// <summary>
        /// Gets or sets the IsEnabled.
        /// </summary>
        /// <value>The IsEnabled.</value>
        public virtual short IsEnabled { get; set; }
        #endregion
    }
}
