using System;
using Landavio.Store.Common;

namespace Landavio.Store.Domain.Entity
{
	/// <summary>
	///BarcodeMatchBookVendor 
	/// </summary>
	[Serializable]
	public class BarcodeMatchBookVendor
	{
	    
		/// <summary>
		/// Gets or sets the BarcodeMatchBookVendor's Id
		/// Id.
		/// </summary>
		/// <value>The BarcodeMatchBookVendor's Id</value>
	    public virtual string Id { get; set; }        
	    
		/// <summary>
		/// Gets or sets the BarcodeMatchBookVendor's VendorName
		/// VendorName.
		/// </summary>
		/// <value>The BarcodeMatchBookVendor's VendorName</value>
	    public virtual string VendorName { get; set; }        
	    
		/// <summary>
		/// Gets or sets the BarcodeMatchBookVendor's IsEnabled
		/// IsEnabled.
		/// </summary>
		/// <value>The BarcodeMatchBookVendor's IsEnabled</value>
	    public virtual short IsEnabled { get; set; }
		
        /// <summary>
        /// Gets or sets the BarcodeMatchBookVendor's VendorOrder
        /// VendorOrder.
        /// </summary>
        /// <value>The BarcodeMatchBookVendor's VendorOrder</value>
        public virtual int VendorOrder { get; set; }

        /// <summary>
        /// Shows the translated VendorName; VendorName is a translation key.
        /// </summary>
        public override string ToString()
        {
            return LanguageTranslate.GetText(VendorName);
        }
	}
}
