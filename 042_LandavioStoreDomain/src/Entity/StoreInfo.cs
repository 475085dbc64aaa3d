/*
 * Holds per-store data: a name, an alignment string, an optional font size, logo and safe-handling
 * strings, audit fields and a zone. StoreNo turns null or empty into string.Empty, so it never
 * returns null. All other strings are kept as assigned.
 */
using System;

namespace Landavio.Store.Domain.Entity
{
    [Serializable]
    public class StoreInfo
    {
		#region Public Virtual Members
		public virtual string Id { get; set; }
		public virtual int FolderNo { get; set; }
		
        private string storeNo = string.Empty;
		public virtual string StoreNo 
		    {
			get { return storeNo; }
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
		
		public virtual string StoreName { get; set; }
		public virtual string Align { get; set; }
		public virtual int? FontSize { get; set; }
		public virtual string Logo { get; set; }
		public virtual string SafeHanding { get; set; }
		public virtual string Creator { get; set; }
		public virtual DateTime CDatetime { get; set; }
		public virtual int CLocation { get; set; }
		public virtual string Modifier { get; set; }
		public virtual DateTime MDatetime { get; set; }
    	public virtual int? MLocation { get; set; }
		public virtual Zone Zone { get; set; }
		#endregion
    }
}
