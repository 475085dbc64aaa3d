/*
 * Holds one password setting for a store folder: PasswordType, PasswordContent, audit fields and a
 * Zone. StoreNo stores null or empty input as string.Empty; PasswordContent is kept exactly as
 * given.
 */
using System;

namespace Landavio.Store.Domain.Entity
{
    [Serializable]
    public class Password
    {
        #region property
        public virtual string Id {get;set;}

        private string storeNo = string.Empty;
        public virtual string StoreNo
        {
            get { return storeNo; }
            set
            {
                if (!String.IsNullOrEmpty(value))
                {
                    storeNo = value;
                }
                else
                {
                    storeNo = string.Empty;
                }
            }
        }

        public virtual string PasswordType { get; set; }
        /// <summary>
        /// Stored and returned as a plain string; nothing in this class transforms it.
        /// </summary>
        public virtual string PasswordContent { get; set; }
        public virtual string Creator { get; set; }
        public virtual DateTime CDatetime { get; set; }
        public virtual int CLocation { get; set; }
        public virtual string Modifier { get; set; }
        public virtual DateTime MDatetime { get; set; }
        public virtual int? MLocation { get; set; }
        public virtual int FolderNo { get; set; }

        public virtual Zone Zone { get; set; }
        #endregion
    }
}
