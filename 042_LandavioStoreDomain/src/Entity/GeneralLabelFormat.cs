/*
 * Describes how one label of a given LabelType is laid out for a store folder. It covers
 * alignment, font sizes for the PLU name and the Et text, and whether the store name and the
 * packed, sell-by and best-before dates are printed. It also holds the date prompts, the
 * PrintDateFormat settings and the label's order. It only carries data; StoreNo is the one
 * property with logic, turning null or empty input into string.Empty.
 */
using System;

namespace Landavio.Store.Domain.Entity
{
    [Serializable]
    public class GeneralLabelFormat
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

        public virtual int FolderNo { get; set; }
        public virtual string LabelType { get; set; }
        public virtual string CaptionName { get; set; }
        public virtual int LabelNo { get; set; }
        public virtual int? AdvNo { get; set; }
        public virtual string Align { get; set; }
        public virtual int? PluNameFontSizeA { get; set; }
        public virtual int? PluNameFontSizeB { get; set; }
        public virtual int? EtFontSize { get; set; }
        /// <summary>
        /// The IsPrint flags are nullable shorts, so a row can leave them as null instead of 0.
        /// </summary>
        public virtual short? IsPrintStoreName { get; set; }
        public virtual int? PackedDatePrompt { get; set; }
        public virtual int? SellByDatePrompt { get; set; }
        public virtual int? BestBeforeDatePrompt { get; set; }
        public virtual short? IsPrintPackedDate { get; set; }
        public virtual short? IsPrintSellByDate { get; set; }
        public virtual short? IsPrintBestBeforeDate { get; set; }
        public virtual int LabelOrder { get; set; }
        public virtual string Creator { get; set; }
        public virtual DateTime CDatetime { get; set; }
        public virtual int CLocation { get; set; }
        public virtual string Modifier { get; set; }
        public virtual DateTime MDatetime { get; set; }
        public virtual int? MLocation { get; set; }
        /// <summary>
        /// Three separate PrintDateFormat references, one per printed date; each may be null or
        /// point at the same object as another.
        /// </summary>
        public virtual PrintDateFormat BestBeforeDateFormat { get; set; }
        public virtual PrintDateFormat PackedDateFormat { get; set; }
        public virtual PrintDateFormat SellByDateFormat { get; set; }

        public virtual Zone Zone { get; set; }
        #endregion
    }
}
