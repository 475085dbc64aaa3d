 
 using Landavio.Store.Common;

namespace Landavio.Store.Domain.Entity
{
	/// <summary>
	///ImportLog 
	/// </summary>
    public class ImportLogDetail
	{
	    
		/// <summary>
		/// Gets or sets the ImportLog's Id
		/// Id.
		/// </summary>
		/// <value>The ImportLog's Id</value>
	    public virtual string Id { get; set; }        
	    
		/// <summary>
		/// Gets or sets the ImportLog's ContentType
		/// ContentType.
		/// </summary>
		/// <value>The ImportLog's ContentType</value>
	    public virtual string ContentType { get; set; }
	    
		/// <summary>
		/// Gets or sets the ImportLog's WriteSuccessCount
		/// WriteSuccessCount.
		/// </summary>
		/// <value>The ImportLog's WriteSuccessCount</value>
	    public virtual int? WriteSuccessCount { get; set; }
	    
		/// <summary>
		/// Gets or sets the ImportLog's WriteDeleteSuccessCount
		/// WriteDeleteSuccessCount.
		/// </summary>
		/// <value>The ImportLog's WriteDeleteSuccessCount</value>
	    public virtual int? WriteDeleteSuccessCount { get; set; }
	    
		/// <summary>
		/// Gets or sets the ImportLog's WriteFailCount
		/// WriteFailCount.
		/// </summary>
		/// <value>The ImportLog's WriteFailCount</value>
	    public virtual int? WriteFailCount { get; set; }

        /// <summary>
        /// Gets or sets the ImportLog's Result
        /// Result.
        /// </summary>
        /// <value>The ImportLog's Result</value>
        public virtual int? Result { get; set; }

        /// <summary>
        /// Gets or sets the ImportLog's ResultDetail
        /// ResultDetail.
        /// </summary>
        /// <value>The ImportLog's ResultDetail</value>
        public virtual int? ResultDetail { get; set; }

        /// <summary>
        /// Gets or sets the ImportLog's SyncStatus
        /// SyncStatus.
        /// </summary>
        /// <value>The ImportLog's SyncStatus</value>
        public virtual short? SyncStatus { get; set; }
		
		/// <summary>
		/// Owning import log; the counts above are nullable, so null means not recorded rather than
		/// zero.
		/// </summary>
		public virtual ImportLog ImportLog { get; set; }
	}
}
