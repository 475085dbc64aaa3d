/*
 * Vendor is a serializable store vendor record whose StoreNo and VendorName setters store null or
 * empty input as an empty string. AccessDomain holds a '\|'-separated list of codes. AccessDomain_
 * turns that list into a comma-separated string by passing each code through
 * Common.EnumOperator.GetSingleResEnum with VendorAccessDomainEnum. IsReadonly_ turns the readonly
 * flag into translated yes/no text, and Clone makes a shallow copy.
 */
using System;

namespace Landavio.Store.Domain.Entity
{
    /// <summary>
    /// Vendor
    /// </summary>
    [Serializable]
    public class Vendor : ICloneable
    {
        private string storeNo = string.Empty;
        private string vendorName = string.Empty;

        /// <summary>
        /// ID
        /// </summary>
        public virtual string Id { get; set; }
        /// <summary>
        /// Store No
        /// </summary>
        public virtual string StoreNo
        {
            get { return storeNo; }
            set
            {
                // Null and empty input both store string.Empty; VendorName follows the same rule.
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
        /// <summary>
        /// Folder No
        /// </summary>
        public virtual int FolderNo { get; set; }
        /// <summary>
        /// Vendor No
        /// </summary>
        public virtual int VendorNo { get; set; }
        /// <summary>
        /// Vendor Name
        /// </summary>
        public virtual string VendorName
        {
            get { return vendorName; }
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    vendorName = value;
                }
                else
                {
                    vendorName = string.Empty;
                }
            }
        }

        /// <summary>
        /// Vendor Pwd
        /// </summary>
        public virtual Nullable<int> VendorPwd { get; set; }
        /// <summary>
        /// Is Readonly
        /// </summary>
        public virtual Int16 IsReadonly { get; set; }
        /// <summary>
        /// Is Readonly_
        /// </summary>
        public virtual string IsReadonly_
        {
            get
            {
                // Only the value 1 reads as yes; any other value reads as no. The key is then
                // translated through LanguageTranslate.GetText.
                string val = IsReadonly == 1 ? "ui_common_yes" :"ui_common_no";
                return Landavio.Store.Common.LanguageTranslate.GetText(val);
            }
        }
        /// <summary>
        /// Creator
        /// </summary>
        public virtual string Creator { get; set; }
        /// <summary>
        /// CDatetime
        /// </summary>
        public virtual DateTime CDatetime { get; set; }
        /// <summary>
        /// CLocation
        /// </summary>
        public virtual Int32 CLocation { get; set; }
        /// <summary>
        /// Modifier
        /// </summary>
        public virtual string Modifier { get; set; }
        /// <summary>
        /// MDatetime
        /// </summary>
        public virtual DateTime MDatetime { get; set; }
        /// <summary>
        /// MLocation
        /// </summary>
        public virtual Nullable<int> MLocation { get; set; }

        public virtual string AccessDomain
        { get; set; }

        public virtual string AccessDomain_
        {
            get
            {
                string result = "";
                // A null or empty AccessDomain gives an empty string, not null.
                if (!string.IsNullOrEmpty(this.AccessDomain))
                {
                    // Split keeps empty parts, so "A\|\|B" yields three codes, one of them empty,
                    // and each is passed to the lookup.
                    string[] pars = this.AccessDomain.Split(new char[] { '|' });
                    foreach (string str in pars)
                    {
                        // Each code is looked up with VendorAccessDomainEnum.AD1 as the other
                        // argument, and a comma is appended after every result.
                        result += Common.EnumOperator.GetSingleResEnum<Common.VendorAccessDomainEnum>(Common.VendorAccessDomainEnum.AD1, str);
                        result += ",";
                    }
                    // Removes the trailing comma. At least one comma was appended, because Split
                    // always returns at least one element. For example, "A\|B" builds "x,y," and
                    // ends as "x,y".
                    result = result.Remove(result.Length - 1);
                }
                return result;
            }
        }

        /// <summary>
        /// Zone
        /// </summary>
        public virtual Zone Zone { get; set; }

        #region ICloneable Members

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns></returns>
        public virtual Object Clone()
        {
            // The copy is shallow, so the clone shares the same Zone object as the original.
            return this.MemberwiseClone();
        }

        #endregion
    }
}
