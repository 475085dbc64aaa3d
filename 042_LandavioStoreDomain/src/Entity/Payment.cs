/*
 * A serializable, cloneable entity that describes one payment method of a store: its keys, amount
 * limits, permission and print flags, device and storage codes, and audit fields. Most nullable
 * short, int and decimal properties are backed by non-null fields, so assigning null stores zero
 * and the getter never returns null. Properties ending in an underscore are read-only display
 * strings. Yes/no flags compare against 1 and pass a text key to LanguageTranslate.GetText, while
 * coded values go through EnumOperator.GetSingleResEnum with an enum member as its first argument.
 * Clone gives a shallow copy that shares the Zone reference with the original.
 */
using System;
using Landavio.Store.Common;

namespace Landavio.Store.Domain.Entity
{
    [Serializable()]
    public class Payment : ICloneable
    {
        public virtual string Id { get; set; }

        /// <summary>
        /// Null and empty input are both stored as string.Empty, so StoreNo never returns null and
        /// callers can test it with a plain length or equality check.
        /// </summary>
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

        public virtual int PaymentNo { get; set; }

        /// <summary>
        /// Same normalisation as StoreNo: a null or empty name is kept as string.Empty.
        /// </summary>
        private string paymentName = string.Empty;
        public virtual string PaymentName
        {
            get { return paymentName; }
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    paymentName = value;
                }
                else
                {
                    paymentName = string.Empty;
                }
            }
        }

        /// <summary>
        /// The setter collapses null to 0 and the getter wraps the field back into short?, so after
        /// IsEnabled = null a read returns 0, not null; the same pattern holds for AllowChange,
        /// AllowGroupInPrinting and AllowInRefundMode below.
        /// </summary>
        private short isEnabled = 0;
        public virtual Nullable<short> IsEnabled
        {
            get { return isEnabled; }
            set
            {
                if (value != null)
                {
                    isEnabled = (short)value.Value;
                }
                else
                {
                    isEnabled = 0;
                }
            }
        }

        private short allowChange = 0;
        public virtual Nullable<short> AllowChange
        {
            get { return allowChange; }
            set
            {
                if (value != null)
                {
                    allowChange = (short)value.Value;
                }
                else
                {
                    allowChange = 0;
                }
            }
        }

        private short allowGroupInPrinting = 0;
        public virtual Nullable<short> AllowGroupInPrinting
        {
            get { return allowGroupInPrinting; }
            set
            {
                if (value != null)
                {
                    allowGroupInPrinting = (short)value.Value;
                }
                else
                {
                    allowGroupInPrinting = 0;
                }
            }
        }

        private short allowInRefundMode = 0;
        public virtual Nullable<short> AllowInRefundMode
        {
            get { return allowInRefundMode; }
            set
            {
                if (value != null)
                {
                    allowInRefundMode = (short)value.Value;
                }
                else
                {
                    allowInRefundMode = 0;
                }
            }
        }

        /// <summary>
        /// Unlike the flags above, AllowCancel, AmountInputType and DefaultAmount are plain
        /// auto-properties that keep null; their display properties return null for null or
        /// negative values.
        /// </summary>
        public virtual Nullable<int> AllowCancel { get; set; }

        public virtual Nullable<int> AmountInputType { get; set; }

        public virtual Nullable<int> DefaultAmount { get; set; }

        /// <summary>
        /// A null limit is stored as 0, so after assignment "no value given" and an explicit zero
        /// can no longer be told apart.
        /// </summary>
        private int payTimesLimit = 0;
        public virtual Nullable<int> PayTimesLimit
        {
            get { return payTimesLimit; }
            set
            {
                if (value != null)
                {
                   payTimesLimit = value.Value;
                }
                else
                {
                    payTimesLimit = 0;
                }
            }
        }

        /// <summary>
        /// Null becomes 0m here as well; for example, MaxAmount = null followed by a read yields 0,
        /// which any range check against MinAmount will see as a real bound.
        /// </summary>
        private decimal maxAmount = 0;
        public virtual Nullable<decimal> MaxAmount
        {
            get { return maxAmount; }
            set
            {
                if (value != null)
                {
                    maxAmount = value.Value;
                }
                else
                {
                    maxAmount = 0;
                }
            }
        }

        private decimal minAmount = 0;
        public virtual Nullable<decimal> MinAmount
        {
            get { return minAmount; }
            set
            {
                if (value != null)
                {
                    minAmount = value.Value;
                }
                else
                {
                    minAmount = 0;
                }
            }
        }

        /// <summary>
        /// AllowInTopUp keeps null, and its display property shows null as "no" because the lifted
        /// comparison null == 1 is false.
        /// </summary>
        public virtual Nullable<short> AllowInTopUp { get; set; }

        public virtual string AllowInTopUp_
        {
            get
            {
                string textKey = "";
                // Only the exact value 1 selects the yes key; 0, 2 or null all select
                // ui_common_no.
                textKey = (AllowInTopUp == 1) ? "ui_common_yes" : "ui_common_no";
                return LanguageTranslate.GetText(textKey);
            }
        }

        public virtual string PasswordInputType { get; set; }

        public virtual string PasswordInputType_
        {
            get
            {
                string temp = "";
                // The stored string is passed unchanged together with PasswordInputTypeEnum.None;
                // a null or unmatched PasswordInputType goes to the helper as is.
                temp = EnumOperator.GetSingleResEnum<PasswordInputTypeEnum>(PasswordInputTypeEnum.None, PasswordInputType);
                return temp;
            }
        }

        public virtual Nullable<short> PrintCardNumber { get; set; }

        public virtual string PrintCardNumber_
        {
            get
            {
                string temp = "";
                temp = (PrintCardNumber == 1) ? "ui_common_yes" : "ui_common_no";
                return LanguageTranslate.GetText(temp);
            }
        }

        public virtual Nullable<short> PrintCardRemain { get; set; }

        public virtual string PrintCardRemain_
        {
            get
            {
                string temp = "";
                temp = (PrintCardRemain == 1) ? "ui_common_yes" : "ui_common_no";
                return LanguageTranslate.GetText(temp);
            }
        }

        public virtual Nullable<int> KeyNo { get; set; }

        public virtual Nullable<int> DriverName { get; set; }

        public virtual string DriverName_
        {
            get
            {
                // Null or negative codes produce a null display text instead of calling the enum
                // helper.
                if (DriverName == null || DriverName < 0)
                {
                    return null;
                }

                // The integer is cast to DriverNameEnum and its name is passed on; a number with
                // no defined member, such as 99, still casts and ToString yields the digits "99".
                return EnumOperator.GetSingleResEnum<DriverNameEnum>(DriverNameEnum.RFIDBalance, ((DriverNameEnum)DriverName.Value).ToString());
            }
        }

        public virtual string CardNoType { get; set; }

        public virtual string CardNoType_
        {
            get
            {
                string temp = "";
                // Like PasswordInputType_, the raw CardNoType string goes to the helper with
                // CardNoTypeEnum.String as the enum argument.
                temp = EnumOperator.GetSingleResEnum<CardNoTypeEnum>(CardNoTypeEnum.String, CardNoType);
                return temp;
            }
        }

        public virtual string Storage { get; set; }

        public virtual string Storage_
        {
            get
            {
                string temp = "";
                // Storage is resolved the same way, with AmountStorageTypeEnum.Server as the enum
                // argument.
                temp = EnumOperator.GetSingleResEnum<AmountStorageTypeEnum>(AmountStorageTypeEnum.Server, Storage);
                return temp;
            }
        }

        /// <summary>
        /// IsReadonly is a non-nullable short, so a new instance starts at 0 and displays as "no".
        /// </summary>
        public virtual short IsReadonly { get; set; }

        public virtual string IsReadonly_
        {
            get
            {
                string temp;
                temp = IsReadonly == 1 ? "ui_common_yes" : "ui_common_no";
                return LanguageTranslate.GetText(temp);
            }
        }
        /// <summary>
        /// Audit fields: CLocation is a non-nullable int, while MLocation is nullable, so a record
        /// that was never modified can carry a null modify location.
        /// </summary>
        public virtual string Creator { get; set; }

        public virtual System.DateTime CDatetime { get; set; }

        public virtual int CLocation { get; set; }

        public virtual string Modifier { get; set; }

        public virtual System.DateTime MDatetime { get; set; }

        public virtual Nullable<int> MLocation { get; set; }

        /// <summary>
        /// Zone is a reference to another entity; Clone copies the reference, not the Zone object.
        /// </summary>
        public virtual Zone Zone { get; set; }

        public virtual string IsEnabled_
        {
            get
            {
                string textKey = "";
                // IsEnabled is never null through its getter, so this only separates 1 from every
                // other stored value; 2, for instance, displays as "no".
                textKey = (IsEnabled == 1) ? "ui_common_yes" : "ui_common_no";
                return LanguageTranslate.GetText(textKey);
            }
        }

        public virtual string AllowChange_
        {
            get
            {
                string textKey = "";
                textKey = (AllowChange == 1) ? "ui_common_yes" : "ui_common_no";
                return LanguageTranslate.GetText(textKey);
            }
        }

        public virtual string AllowGroupInPrinting_
        {
            get
            {
                string textKey = "";
                textKey = (AllowGroupInPrinting == 1) ? "ui_common_yes" : "ui_common_no";
                return LanguageTranslate.GetText(textKey);
            }
        }

        public virtual string AllowInRefundMode_
        {
            get
            {
                string textKey = "";
                textKey = (AllowInRefundMode == 1) ? "ui_common_yes" : "ui_common_no";
                return LanguageTranslate.GetText(textKey);
            }
        }

        public virtual string AllowCancel_
        {
            get
            {
                if (AllowCancel == null || AllowCancel < 0)
                {
                    return null;
                }

                // Same guard-then-cast pattern as DriverName_: the integer is cast to
                // AllowCancelTypeEnum and its name is passed along with AllowCancelTypeEnum.No.
                return EnumOperator.GetSingleResEnum<AllowCancelTypeEnum>(AllowCancelTypeEnum.No, ((AllowCancelTypeEnum)AllowCancel.Value).ToString());
            }
        }

        public virtual string AmountInputType_
        {
            get
            {
                if (AmountInputType == null || AmountInputType < 0)
                {
                    return null;
                }

                // The cast uses AmountInputTypeEnum, and AmountInputTypeEnum.Less is passed as the
                // enum argument.
                return EnumOperator.GetSingleResEnum<AmountInputTypeEnum>(AmountInputTypeEnum.Less, ((AmountInputTypeEnum)AmountInputType.Value).ToString());
            }
        }

        public virtual string DefaultAmount_
        {
            get
            {
                if (DefaultAmount == null || DefaultAmount < 0)
                {
                    return null;
                }

                // The integer is cast to DefaultAmountEnum and passed with DefaultAmountEnum.Zero;
                // a negative value already returned null above.
                return EnumOperator.GetSingleResEnum<DefaultAmountEnum>(DefaultAmountEnum.Zero, ((DefaultAmountEnum)DefaultAmount.Value).ToString());
            }
        }

        #region ICloneable  成员
        /// <summary>
        /// MemberwiseClone copies every field, including the private backing fields, so the clone
        /// starts with the same normalised values. Strings are immutable and cause no sharing
        /// problems, but Zone is the same object in both copies, so changing it through the clone
        /// also changes what the original sees.
        /// </summary>
        public virtual object Clone()
        {
            return this.MemberwiseClone();
        }
        #endregion
    }
}
