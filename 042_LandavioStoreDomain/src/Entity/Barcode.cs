/*
 * Barcode layout definition for a store, folder and data zone. It holds a format string, offsets
 * for item number, total, weight, count and price, an advanced-mode flag, a read-only flag, a
 * parity and a barcode type. The nullable offsets and the string properties replace null input
 * with 0 or string.Empty, so their getters never return null, and Parity falls back to an object
 * with Id "None". Parity_ and BarcodeType_ let those related objects be read and set by Id alone,
 * and Clone gives a shallow copy.
 */
using System;
using Landavio.Store.Common;
using Landavio.Store.Domain;

namespace Landavio.Store.Domain.Entity
{
    /// <summary>
    /// 条码格式(Barcode) Domain
    /// </summary>
    [Serializable]
    public class Barcode : ICloneable
    {
        //条码格式编号，主键
        public virtual string Id { get; set; }

        //店铺编号
        private string storeNo = string.Empty;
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

        //文件夹编号
        public virtual int FolderNo { get; set; }

        //条码编号
        public virtual int BarcodeNo { get; set; }

        //条码名称
        private string barcodeName = string.Empty;
        public virtual string BarcodeName
        {
            get
            {
                return barcodeName;
            }
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    barcodeName = value;
                }
                else
                {
                    barcodeName = string.Empty;
                }
            }
        }

        //条码格式 12D,7D3,...
        private string barcodeFormat = string.Empty;
        public virtual string BarcodeFormat
        {
            get
            {
                return barcodeFormat;
            }
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    barcodeFormat = value;
                }
                else
                {
                    barcodeFormat = string.Empty;
                }
            }
        }

        //商品编号位置
        private int offsetItemNo;
        /// <summary>
        /// Typed int? but backed by a plain int: assigning null stores 0, so reading back gives 0,
        /// never null. A caller therefore cannot tell an unset offset from offset 0.
        /// </summary>
        public virtual int? OffsetItemNo
        {
            get
            {
                return offsetItemNo;
            }
            set
            {
                if (value != null)
                {
                    offsetItemNo = (int)value;
                }
                else
                {
                    offsetItemNo = 0;
                }
            }
        }

        //总价位置
        private int offsetTotal;
        public virtual int? OffsetTotal
        {
            get
            {
                return offsetTotal;
            }
            set
            {
                if (value != null)
                {
                    offsetTotal = (int)value;
                }
                else
                {
                    offsetTotal = 0;
                }
            }
        }

        //重量位置
        private int offsetWeight;
        public virtual int? OffsetWeight
        {
            get
            {
                return offsetWeight;
            }
            set
            {
                if (value != null)
                {
                    offsetWeight = (int)value;
                }
                else
                {
                    offsetWeight = 0;
                }
            }
        }

        //数量位置
        private int offsetCount;
        public virtual int? OffsetCount
        {
            get
            {
                return offsetCount;
            }
            set
            {
                if (value != null)
                {
                    offsetCount = (int)value;
                }
                else
                {
                    offsetCount = 0;
                }
            }
        }

        //单价位置
        private int offsetPrice;
        public virtual int? OffsetPrice
        {
            get
            {
                return offsetPrice;
            }
            set
            {
                if (value != null)
                {
                    offsetPrice = (int)value;
                }
                else
                {
                    offsetPrice = 0;
                }
            }
        }

        //上位机模式
        public virtual short IsAdvancedMode { get; set; }

        //只读
        public virtual short IsReadonly { get; set; }
        /// <summary>
        /// Display text for the read-only flag: only the value 1 maps to the key "ui_common_yes",
        /// while 0 or any other value maps to "ui_common_no". The chosen key is passed to
        /// LanguageTranslate.GetText.
        /// </summary>
        public virtual string IsReadonly_
        {
            get
            {
                string temp = IsReadonly == 1 ? "ui_common_yes" : "ui_common_no";
                return LanguageTranslate.GetText(temp);
            }
        }

        //创建人
        public virtual string Creator { get; set; }
        //创建日期
        public virtual DateTime CDatetime { get; set; }
        //创建地点
        public virtual int CLocation { get; set; }

        //修改人
        public virtual string Modifier { get; set; }
        //修改日期
        public virtual DateTime MDatetime { get; set; }
        //修改地点
        public virtual int? MLocation { get; set; }

        /// <summary>
        /// Assigning null stores a new BarcodeParity with Id "None" instead, so after any
        /// assignment Parity holds an object.
        /// </summary>
        public virtual BarcodeParity Parity
        {
            get
            {
                return this.parity;
            }
            set
            {
                if (value != null)
                {
                    this.parity = value;
                }
                else
                {
                    this.parity = new BarcodeParity { Id = "None" } ;
                }
            }
        }

        public virtual BarcodeType BarcodeType { get; set; }
        /// <summary>
        /// 数据隔离区
        /// </summary>
        public virtual Zone Zone { get; set; }

        /// <summary>
        /// String view of Parity by Id. Setting null or an empty string passes null to Parity,
        /// which then stores the "None" object, so Parity_ reads back "None". Any other string
        /// builds a BarcodeParity carrying only that Id, with name and order left unset.
        /// </summary>
        public virtual string Parity_
        {
            get
            {
                if(this.Parity == null)
                {
                    return null;
                }

                return this.Parity.Id;
            }
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    this.Parity = new BarcodeParity { Id = value };
                }
                else
                {
                    this.Parity = null;
                }
            }
        }

        /// <summary>
        /// String view of BarcodeType by Id, with no fallback. Null or an empty string clears
        /// BarcodeType to null and the getter then returns null. Any other string creates a
        /// BarcodeType with only its Id set.
        /// </summary>
        public virtual string BarcodeType_
        {
            get
            {
                if (this.BarcodeType == null)
                {
                    return null;
                }

                return this.BarcodeType.Id;
            }
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    this.BarcodeType = new BarcodeType { Id = value };
                }
                else
                {
                    this.BarcodeType = null;
                }
            }
        }

        /// <summary>
        /// MemberwiseClone copies field values, so the copy shares the same Parity, BarcodeType and
        /// Zone objects with the original; a change made to one of those objects is seen through
        /// both.
        /// </summary>
        public virtual object Clone()
        {
            return this.MemberwiseClone();
        }

        /// <summary>
        /// Initialised to the "None" parity so a new barcode has a parity even before anything is
        /// assigned.
        /// </summary>
        private BarcodeParity parity = new BarcodeParity { Id = "None" } ;
    }
}
