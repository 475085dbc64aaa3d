/*
 * Entity for one barcode-match record in a store folder, with creation and modification audit
 * fields and a zone. Three lookup references (context type, book mode and vendor) each have a
 * companion string property ending in "_". That property reads or writes only the referenced Id,
 * so a caller can bind or store the lookup as a plain key. IsReadonly_ turns the read-only flag
 * into a translated yes/no text, and Clone makes a shallow copy.
 */
using System;
using Landavio.Store.Common;

namespace Landavio.Store.Domain.Entity
{
    /// <summary>
    /// BarcodeMatch.
    /// </summary>
    [Serializable]
    public class BarcodeMatch : ICloneable
    {
        public virtual string Id
        {
            get;
            set;
        }

        /// <summary>
        /// Starts as "" so StoreNo never returns null, even on a new instance.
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
                // Null and empty input both collapse to "", so afterwards a caller cannot tell
                // which of the two was assigned.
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

        public virtual int FolderNo
        {
            get;
            set;
        }

        public virtual int BarcodeMatchNo
        {
            get;
            set;
        }

        public virtual int BarcodeNo
        {
            get;
            set;
        }

        public virtual BarcodeMatchType BarcodeContext
        {
            get;
            set;
        }

        public virtual BarcodeMatchBookMode BookMode
        {
            get;
            set;
        }

        public virtual BarcodeMatchBookVendor VendorKey
        {
            get;
            set;
        }

        public virtual short IsReadonly
        {
            get;
            set;
        }

        public virtual string IsReadonly_
        {
            get
            {
                // Only exactly 1 maps to the yes key; 0 and any other value, for example 2, map to
                // the no key before translation.
                string r = (IsReadonly == 1) ? "ui_common_yes" : "ui_common_no";
                return LanguageTranslate.GetText(r);
            }
        }

        public virtual string Creator
        {
            get;
            set;
        }

        public virtual DateTime CDatetime
        {
            get;
            set;
        }

        public virtual int CLocation
        {
            get;
            set;
        }

        public virtual string Modifier
        {
            get;
            set;
        }

        public virtual DateTime MDatetime
        {
            get;
            set;
        }

        public virtual int? MLocation
        {
            get;
            set;
        }

        /// <summary>
        /// Zone.
        /// </summary>
        /// <value>Zone.</value>
        public virtual Zone Zone
        {
            get;
            set;
        }

        public virtual string BarcodeContext_
        {
            get
            {
                // Returns null rather than throwing when no context type is set.
                if (BarcodeContext == null)
                {
                    return null;
                }
                return this.BarcodeContext.Id;
            }
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    // A new stub object is built with only Id filled, so TypeName, IsEnabled and
                    // TypeOrder keep their defaults. Any earlier reference is dropped, not
                    // updated.
                    this.BarcodeContext = new BarcodeMatchType { Id = value };
                }
                else
                {
                    this.BarcodeContext = null;
                }
            }
        }

        public virtual string BookMode_
        {
            get
            {
                if (BookMode == null)
                {
                    return null;
                }
                return this.BookMode.Id;
            }
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    // Same rule as BarcodeContext_: a non-empty key creates a BarcodeMatchBookMode
                    // holding only Id, and an empty or null key clears the reference.
                    this.BookMode = new BarcodeMatchBookMode { Id = value };
                }
                else
                {
                    this.BookMode = null;
                }
            }
        }

        public virtual string VendorKey_
        {
            get
            {
                if (this.VendorKey == null)
                {
                    return null;
                }
                return this.VendorKey.Id;
            }
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    // Same rule again for the vendor: only Id is set on the new
                    // BarcodeMatchBookVendor.
                    this.VendorKey = new BarcodeMatchBookVendor { Id = value };
                }
                else
                {
                    this.VendorKey = null;
                }
            }
        }

        #region ICloneable Members

        /// <summary>
        /// Clone.
        /// </summary>
        /// <returns>
        /// A copy of an <see cref="BarcodeMatch" />.
        /// </returns>
        public virtual object Clone()
        {
            // MemberwiseClone copies field values only, so the copy shares the same Zone,
            // BarcodeContext, BookMode and VendorKey instances with the original. Changing a
            // property on one of those objects shows through both copies.
            return this.MemberwiseClone();
        }
        #endregion
    }
}
