using System;
 
 using Landavio.Store.Common;

namespace Landavio.Store.Domain.Entity
{
	/// <summary>
	///GroupTaskLogDetail 
	/// </summary>
    public class GroupTaskLogDetail
	{
	    
		/// <summary>
		/// Gets or sets the GroupTaskLogDetail's Id
		/// Id.
		/// </summary>
		/// <value>The GroupTaskLogDetail's Id</value>
	    public virtual string Id { get; set; }        
	    
		/// <summary>
		/// Gets or sets the GroupTaskLogDetail's LogDatetime
		/// LogDatetime.
		/// </summary>
		/// <value>The GroupTaskLogDetail's LogDatetime</value>
	    public virtual DateTime LogDatetime { get; set; }        
	    
		/// <summary>
		/// Gets or sets the GroupTaskLogDetail's ContentType
		/// ContentType.
		/// </summary>
		/// <value>The GroupTaskLogDetail's ContentType</value>
	    public virtual string ContentType { get; set; }        
	    
		/// <summary>
		/// Gets or sets the GroupTaskLogDetail's IsOpLog
		/// IsOpLog.
		/// </summary>
		/// <value>The GroupTaskLogDetail's IsOpLog</value>
	    public virtual short IsOpLog { get; set; }        
	    
		/// <summary>
		/// Gets or sets the GroupTaskLogDetail's OpType
		/// OpType.
		/// </summary>
		/// <value>The GroupTaskLogDetail's OpType</value>
	    public virtual int? OpType { get; set; }        
	    
		/// <summary>
		/// Gets or sets the GroupTaskLogDetail's SubtaskType
		/// SubtaskType.
		/// </summary>
		/// <value>The GroupTaskLogDetail's SubtaskType</value>
	    public virtual int? SubtaskType { get; set; }        
	    
		/// <summary>
		/// Gets or sets the GroupTaskLogDetail's IsSubtaskStart
		/// IsSubtaskStart.
		/// </summary>
		/// <value>The GroupTaskLogDetail's IsSubtaskStart</value>
	    public virtual short? IsSubtaskStart { get; set; }        
	    
		/// <summary>
		/// Gets or sets the GroupTaskLogDetail's Remark
		/// Remark.
		/// </summary>
		/// <value>The GroupTaskLogDetail's Remark</value>
	    public virtual string Remark { get; set; }        
	    
		/// <summary>
		/// Gets or sets the GroupTaskLogDetail's Result
		/// Result.
		/// </summary>
		/// <value>The GroupTaskLogDetail's Result</value>
	    public virtual int? Result { get; set; }        
	    
		/// <summary>
		/// Gets or sets the GroupTaskLogDetail's ResultDetail
		/// ResultDetail.
		/// </summary>
		/// <value>The GroupTaskLogDetail's ResultDetail</value>
	    public virtual int? ResultDetail { get; set; }        
	    
		/// <summary>
		/// Gets or sets the GroupTaskLogDetail's SyncStatus
		/// SyncStatus.
		/// </summary>
		/// <value>The GroupTaskLogDetail's SyncStatus</value>
	    public virtual short SyncStatus { get; set; }
		
		/// <summary>
		/// Back-reference to the owning log; keep it matching the parent's GroupTaskLogDetails
		/// list.
		/// </summary>
		public virtual GroupTaskLog GroupTaskLog { get; set; }
        public virtual TaskTransLog TaskTransLog { get; set; }
        public virtual ImportLog ImportLog { get; set; }
	}
}
