/*
 * Holds one heading or footer block for a store folder: its number, name, type, alignment,
 * optional font size and text content, plus audit fields and a Zone. StoreNo turns null or empty
 * input into string.Empty; every other property is stored as given.
 */
using System;

namespace Landavio.Store.Domain.Entity
{
    [Serializable]
    public class HeadingFoot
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

        public virtual int FolderNo { get; set; }
        public virtual int HeadingFootNo { get; set; }
        public virtual string HeadingFootName { get; set; }
        public virtual string HeadingFootType { get; set; }
        public virtual string Align { get; set; }
        /// <summary>
        /// Nullable, so a block may carry no font size at all.
        /// </summary>
        public virtual int? FontSize { get; set; }
        public virtual string Content { get; set; }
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
