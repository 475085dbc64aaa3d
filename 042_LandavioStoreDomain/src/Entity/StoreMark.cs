/*
 * Holds one mark text for a store, with an optional font size, a folder number, audit fields and a
 * zone. Only StoreNo is normalized, turning null or empty into string.Empty. Mark and the audit
 * strings keep whatever is assigned, null included.
 */
using System;

namespace Landavio.Store.Domain.Entity
{
    [Serializable]
    public class StoreMark
    {
		#region Public Virtual Members
		public virtual string Id { get; set; }
		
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
		
		public virtual int FolderNo { get; set; }
		public virtual string Mark { get; set; }
		public virtual int? FontSize { get; set; }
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
