using System;
using Landavio.Store.Common;

namespace Landavio.Store.Domain.Entity
{
	/// <summary>
	///BarcodeMatchBookMode 
	/// </summary>
	[Serializable]
	public class BarcodeMatchBookMode
	{
	    
		/// <summary>
		/// Gets or sets the BarcodeMatchBookMode's Id
		/// Id.
		/// </summary>
		/// <value>The BarcodeMatchBookMode's Id</value>
	    public virtual string Id { get; set; }        
	    
		/// <summary>
		/// Gets or sets the BarcodeMatchBookMode's ModeName
		/// ModeName.
		/// </summary>
		/// <value>The BarcodeMatchBookMode's ModeName</value>
	    public virtual string ModeName { get; set; }        
	    
		/// <summary>
		/// Gets or sets the BarcodeMatchBookMode's IsEnabled
		/// IsEnabled.
		/// </summary>
		/// <value>The BarcodeMatchBookMode's IsEnabled</value>
	    public virtual short IsEnabled { get; set; }
		
        /// <summary>
        /// Gets or sets the BarcodeMatchBookMode's ModeOrder
        /// ModeOrder.
        /// </summary>
        /// <value>The BarcodeMatchBookMode's ModeOrder</value>
        public virtual int ModeOrder { get; set; }

        /// <summary>
        /// Shows the translated ModeName; ModeName is a translation key.
        /// </summary>
        public override string ToString()
        {
            return LanguageTranslate.GetText(ModeName);
        }
	}
}
