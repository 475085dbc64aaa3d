/*
 * Holds one graded price step for a store folder, numbered by MarkUpNo with a decimal MarkUpValue
 * and a DiscountType that starts with the id "Absolute". The setters normalise their input: an
 * empty store number or name becomes string.Empty, and a null type becomes a fresh "Absolute"
 * type, so MarkUpType_ works as a string view over the same state. IsReadonly_ turns the 0/1 flag
 * into translated text, and Clone gives a shallow copy.
 */
#region
using System;
using Landavio.Store.Common;
#endregion

namespace Landavio.Store.Domain.Entity
{
    /// <summary>
    /// 级差
    /// </summary>
    [Serializable]
    public class MarkUp : ICloneable
    {
        /// <summary>
        /// 标识
        /// </summary>
        public virtual string Id { get; set; }
        /// <summary>
        /// 店铺
        /// </summary>
        private string storeNo = string.Empty;

        /// <summary>
        /// Null and empty input are both stored as string.Empty, so readers never get null here.
        /// </summary>
        public virtual string StoreNo
        {
            get { return storeNo; }
            set
            {
                if (!string.IsNullOrEmpty(value))
                    storeNo = value;
                else
                    storeNo = string.Empty;
            }
        }
        /// <summary>
        /// 序号
        /// </summary>
        public virtual int FolderNo { get; set; }
        /// <summary>
        /// 级差号
        /// </summary>
        public virtual int MarkUpNo { get; set; }
        /// <summary>
        /// 级差名称
        /// </summary>
        private string markUpName = string.Empty;

        public virtual string MarkUpName
        {
            get { return markUpName; }
            set
            {
                if (!string.IsNullOrEmpty(value))
                    markUpName = value;
                else
                    markUpName = string.Empty;
            }
        }
        /// <summary>
        /// 级差值
        /// </summary>
        public virtual decimal MarkUpValue { get; set; }
        /// <summary>
        /// 是否只读(0:否 1:是)
        /// </summary>
        public virtual Int16 IsReadonly { get; set; }

        public virtual string IsReadonly_
        {
            get
            {
                // Only exactly 1 selects the yes key. 0, 2 or any other value gives the no key,
                // and that key is then passed to LanguageTranslate.GetText.
                var strRes = IsReadonly == 1 ? "ui_common_yes" : "ui_common_no";
                return LanguageTranslate.GetText(strRes);
            }
        }
        /// <summary>
        /// 创建者
        /// </summary>
        public virtual string Creator { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public virtual System.DateTime CDatetime { get; set; }
        /// <summary>
        /// 创建地域
        /// </summary>
        public virtual int CLocation { get; set; }
        /// <summary>
        /// 修改者
        /// </summary>
        public virtual string Modifier { get; set; }
        /// <summary>
        /// 修改时间
        /// </summary>
        public virtual System.DateTime MDatetime { get; set; }
        /// <summary>
        /// 修改地域
        /// </summary>
        public virtual int? MLocation { get; set; }

        /// <summary>
        /// 级差类型
        /// </summary>
        private DiscountType markUpType = new DiscountType { Id = "Absolute" };

        public virtual DiscountType MarkUpType
        {
            get { return markUpType; }
            set
            {
                // A null assignment is replaced with a new DiscountType whose Id is "Absolute",
                // the same as the field's starting value.
                if (value != null)
                    markUpType = value;
                else
                    markUpType = new DiscountType { Id = "Absolute" };
            }
        }

        public virtual Zone Zone { get; set; }

        public virtual string MarkUpType_
        {
            get { return MarkUpType == null ? null : MarkUpType.Id; }
            // An empty or null string sets MarkUpType to null, which that setter turns into
            // "Absolute". For example, after MarkUpType_ = "" the property reads back "Absolute",
            // not null.
            set
            {
                if (!string.IsNullOrEmpty(value))
                    MarkUpType = new DiscountType
                    {
                        Id = value
                    };
                else
                    MarkUpType = null;
            }
        }

        #region ICloneable 成员

        public virtual object Clone()
        {
            // MemberwiseClone is shallow, so the copy shares the same DiscountType and Zone
            // objects with the original, and changing MarkUpType.Id on one shows on both.
            return MemberwiseClone();
        }

        #endregion
    }
}
