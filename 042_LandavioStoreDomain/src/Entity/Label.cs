/*
 * Holds one label definition for a store: its number, name, file name and path, plus audit fields
 * and a Zone. StoreNo stores null or empty input as string.Empty, so it never reads back null.
 * Other properties keep what they are given, including null.
 */
using System;

namespace Landavio.Store.Domain.Entity
{
    [Serializable]
    public class Label
    {
        #region property
        public virtual string Id { get; set; }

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

        public virtual int LabelNo { get; set; }
        public virtual string LabelName { get; set; }
        public virtual string LabelFileName { get; set; }
        /// <summary>
        /// The file name and path are separate properties; nothing here combines them.
        /// </summary>
        public virtual string LabelFilePath { get; set; }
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
