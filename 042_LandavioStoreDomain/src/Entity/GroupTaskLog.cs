using System;
using System.Collections.Generic;
 
 using Landavio.Store.Common;

namespace Landavio.Store.Domain.Entity
{
	/// <summary>
	///GroupTaskLog 
	/// </summary>
    public class GroupTaskLog
	{
	    
		/// <summary>
		/// Gets or sets the GroupTaskLog's Id
		/// Id.
		/// </summary>
		/// <value>The GroupTaskLog's Id</value>
	    public virtual string Id { get; set; }

        /// <summary>
        /// Never null: null or empty input becomes an empty string.
        /// </summary>
        private string storeNo = string.Empty;

        /// <summary>
        /// When setting,if this value is null or empty,the value is "".
        /// </summary>
        /// <value>
        /// StoreNo.
        /// </value>
        public virtual string StoreNo
        {
            get
            {
                return storeNo;
            }
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    storeNo = value;
                }
                else
                {
                    storeNo = string.Empty;
                }
            }
        }

	    /// <summary>
		/// Gets or sets the GroupTaskLog's TaskNo
		/// TaskNo.
		/// </summary>
		/// <value>The GroupTaskLog's TaskNo</value>
	    public virtual int? TaskNo { get; set; }        
	    
		/// <summary>
		/// Gets or sets the GroupTaskLog's TaskName
		/// TaskName.
		/// </summary>
		/// <value>The GroupTaskLog's TaskName</value>
	    public virtual string TaskName { get; set; }        
	    
		/// <summary>
		/// Gets or sets the GroupTaskLog's RetryCount
		/// RetryCount.
		/// </summary>
		/// <value>The GroupTaskLog's RetryCount</value>
	    public virtual int RetryCount { get; set; }        
	    
		/// <summary>
		/// Gets or sets the GroupTaskLog's BDatetime
		/// BDatetime.
		/// </summary>
		/// <value>The GroupTaskLog's BDatetime</value>
	    public virtual DateTime BDatetime { get; set; }        
	    
		/// <summary>
		/// Gets or sets the GroupTaskLog's EDatetime
		/// EDatetime.
		/// </summary>
		/// <value>The GroupTaskLog's EDatetime</value>
	    public virtual DateTime? EDatetime { get; set; }        
	    
		/// <summary>
		/// Gets or sets the GroupTaskLog's Result
		/// Result.
		/// </summary>
		/// <value>The GroupTaskLog's Result</value>
	    public virtual int? Result { get; set; }

        public virtual string Result_
        {
            get
            {
                if (this.Result != null)
                {
                    // Casts the stored int to TaskLogResultEnum by name and resolves its text; a
                    // number with no enum member gives its digits as the name.
                    return EnumOperator.GetSingleResEnum<TaskLogResultEnum>(TaskLogResultEnum.Successful, ((TaskLogResultEnum)Result).ToString());
                }
                else
                {
                    // A null result shows as an empty string, not as a default enum text.
                    return "";
                }
            }
        }
	    
		/// <summary>
		/// Gets or sets the GroupTaskLog's ResultDetail
		/// ResultDetail.
		/// </summary>
		/// <value>The GroupTaskLog's ResultDetail</value>
	    public virtual int? ResultDetail { get; set; }      

        public virtual string ResultDetail_
        {
            get {
                if (this.ResultDetail != null)
                {
                    // Same lookup for TaskResultDetailEnum; an undefined number is passed on as
                    // digits.
                    return EnumOperator.GetSingleResEnum<TaskResultDetailEnum>(TaskResultDetailEnum.UnknownError, ((TaskResultDetailEnum)ResultDetail).ToString());
                }
                else
                {
                    return "";
                }
            }
        }
	    
		/// <summary>
		/// Gets or sets the GroupTaskLog's SyncStatus
		/// SyncStatus.
		/// </summary>
		/// <value>The GroupTaskLog's SyncStatus</value>
	    public virtual short SyncStatus { get; set; }
		
		public virtual Task Task { get; set; }
		public virtual TaskExec TaskExec { get; set; }

        /// <summary>
        /// Never null to readers: the getter replaces a null list with a new empty one.
        /// </summary>
        private IList<GroupTaskLogDetail> m_GroupTaskLogDetails = new List<GroupTaskLogDetail>();

        /// <summary>
        /// Gets or sets the GroupTaskLog's GroupTaskLogDetails
        /// GroupTaskLogDetails.
        /// </summary>
        /// <value>The GroupTaskLog's GroupTaskLogDetails</value>
        public virtual IList<GroupTaskLogDetail> GroupTaskLogDetails
        {
            get
            {
                // Assigning null is undone on the next read, which returns a fresh empty list.
                if (m_GroupTaskLogDetails == null)
                {
                    m_GroupTaskLogDetails = new List<GroupTaskLogDetail>();
                }
                return m_GroupTaskLogDetails;
            }
            set
            {
                m_GroupTaskLogDetails = value;
            }
        }

        public virtual TaskTransLog TaskTransLog { get; set; }
        public virtual ImportLog ImportLog { get; set; }
	}
}
