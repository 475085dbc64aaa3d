using System;
using System.Collections.Generic;

using Landavio.Store.Common;

namespace Landavio.Store.Domain.Entity
{
    /// <summary>
	///LicFeature 
	/// </summary>
	[Serializable]
	public class LicFeature
	{
	    
		/// <summary>
		/// Gets or sets the LicFeature's Id
		/// Id.
		/// </summary>
		/// <value>The LicFeature's Id</value>
	    public virtual string Id { get; set; }        
	    
		/// <summary>
		/// Gets or sets the LicFeature's FeatureName
		/// FeatureName.
		/// </summary>
		/// <value>The LicFeature's FeatureName</value>
	    public virtual string FeatureName { get; set; }        
	    
		/// <summary>
		/// Gets or sets the LicFeature's IsEnabled
		/// IsEnabled.
		/// </summary>
		/// <value>The LicFeature's IsEnabled</value>
	    public virtual short IsEnabled { get; set; }
	    
		/// <summary>
		/// Gets or sets the LicFeature's IsEnabledNew
		/// IsEnabledNew.
		/// </summary>
		/// <value>The LicFeature's IsEnabledNew</value>
	    public virtual short IsEnabledNew { get; set; }
	    
		/// <summary>
		/// Gets or sets the LicFeature's IsEnabledLegacy
		/// IsEnabledLegacy.
		/// </summary>
		/// <value>The LicFeature's IsEnabledLegacy</value>
	    public virtual short IsEnabledLegacy { get; set; }
	    
		/// <summary>
		/// Gets or sets the LicFeature's FeatureBelongs
		/// FeatureBelongs.
		/// </summary>
		/// <value>The LicFeature's FeatureBelongs</value>
	    public virtual int FeatureBelongs { get; set; }
	    
		/// <summary>
		/// Gets or sets the LicFeature's FeatureOrder
		/// FeatureOrder.
		/// </summary>
		/// <value>The LicFeature's FeatureOrder</value>
	    public virtual int FeatureOrder { get; set; }

        /// <summary>
        /// The getter turns a null list into a new empty list, so Pages is never null to readers.
        /// </summary>
        private IList<Page> m_Pages = new List<Page>();

        /// <summary>
        /// Gets or sets the LicFeature's Pages
        /// Pages.
        /// </summary>
        /// <value>The LicFeature's Pages</value>
        public virtual IList<Page> Pages
        {
            get
            {
                // Assigning null is undone on the next read.
                if (m_Pages == null)
                {
                    m_Pages = new List<Page>();
                }
                return m_Pages;
            }
            set
            {
                m_Pages = value;
            }
        }
    }
}
