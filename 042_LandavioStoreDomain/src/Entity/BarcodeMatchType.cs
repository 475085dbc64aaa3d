using System;
using Landavio.Store.Common;

namespace Landavio.Store.Domain.Entity
{
	/// <summary>
	///BarcodeMatchType 
	/// </summary>
	[Serializable]
	public class BarcodeMatchType
	{
	    
		/// <summary>
		/// Gets or sets the BarcodeMatchType's Id
		/// Id.
		/// </summary>
		/// <value>The BarcodeMatchType's Id</value>
	    public virtual string Id { get; set; }        
	    
		/// <summary>
		/// Gets or sets the BarcodeMatchType's TypeName
		/// TypeName.
		/// </summary>
		/// <value>The BarcodeMatchType's TypeName</value>
	    public virtual string TypeName { get; set; }        
	    
		/// <summary>
		/// Gets or sets the BarcodeMatchType's IsEnabled
		/// IsEnabled.
		/// </summary>
		/// <value>The BarcodeMatchType's IsEnabled</value>
	    public virtual short IsEnabled { get; set; }
		
        /// <summary>
        /// Gets or sets the BarcodeMatchType's TypeOrder
        /// TypeOrder.
        /// </summary>
        /// <value>The BarcodeMatchType's TypeOrder</value>
        public virtual int TypeOrder { get; set; }

        /// <summary>
        /// Shows the translated TypeName; TypeName is a translation key.
        /// </summary>
        public override string ToString()
        {
            return LanguageTranslate.GetText(TypeName);
        }
	}
}
