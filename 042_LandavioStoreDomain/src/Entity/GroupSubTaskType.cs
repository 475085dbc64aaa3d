 using Landavio.Store.Common;

namespace Landavio.Store.Domain.Entity
{
	/// <summary>
	///GroupSubTaskType 
	/// </summary>
    public class GroupSubTaskType
	{
	    
		/// <summary>
		/// Gets or sets the GroupSubTaskType's Id
		/// Id.
		/// </summary>
		/// <value>The GroupSubTaskType's Id</value>
	    public virtual string Id { get; set; }        
	    
		/// <summary>
		/// Gets or sets the GroupSubTaskType's SubTaskType
		/// SubTaskType.
		/// </summary>
		/// <value>The GroupSubTaskType's SubTaskType</value>
	    public virtual string SubTaskType { get; set; }        
	    
		/// <summary>
		/// Gets or sets the GroupSubTaskType's IsEnabled
		/// IsEnabled.
		/// </summary>
		/// <value>The GroupSubTaskType's IsEnabled</value>
	    public virtual short IsEnabled { get; set; }
		
        /// <summary>
        /// Gets or sets the GroupSubTaskType's ConnOrder
        /// ConnOrder.
        /// </summary>
        /// <value>The GroupSubTaskType's ConnOrder</value>
        public virtual int ConnOrder { get; set; }

        /// <summary>
        /// SubTaskType doubles as a translation key for display.
        /// </summary>
        public override string ToString()
        {
            return LanguageTranslate.GetText(SubTaskType);
        }
	}
}
