/*
 * Models one Et record for a store folder. It holds eight text lines, TextA to TextH, each paired
 * with an optional font size. It also holds store, folder, department and group numbers, audit
 * fields and a Zone. Setters normalise input: the text properties and StoreNo never return null,
 * and DeptNo and GroupNo store 0 in place of null. The read-only properties ending in an
 * underscore turn the stored size or flag into display text through Common.EnumOperator or
 * Common.LanguageTranslate, recomputed on every read. Clone gives a shallow copy.
 */
using System;

namespace Landavio.Store.Domain.Entity
{
    [Serializable]
    public class Et : ICloneable
    {
        #region field
        /// <summary>
        /// Plain int backing fields for the nullable DeptNo and GroupNo; they start at 0, so both
        /// properties read back 0 rather than null until set.
        /// </summary>
        private int deptNo;
        private int groupNo;
        #endregion

        #region property
        public virtual string Id {get;set;}
        public virtual int FolderNo { get; set; }

        /// <summary>
        /// Starts empty so StoreNo reads back an empty string on a new instance.
        /// </summary>
        private string storeNo = string.Empty;
        public virtual string StoreNo
        {
            get { return storeNo; }
            set
            {
                // Null and empty input both end up as string.Empty; a whitespace-only value is
                // kept unchanged.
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

        /// <summary>
        /// Nullable on the outside only: setting null stores 0, and reading always yields a value,
        /// so null and 0 cannot be told apart afterwards.
        /// </summary>
        public virtual int? DeptNo
        {
            get { return deptNo; }
            set
            {
                if (value != null)
                {
                    deptNo = value.Value;
                }
                else
                {
                    deptNo = 0;
                }
            }
        }

        /// <summary>
        /// Same null-to-0 rule as DeptNo, kept in groupNo.
        /// </summary>
        public virtual int? GroupNo
        {
            get { return groupNo; }
            set
            {
                if (value != null)
                {
                    groupNo = value.Value;
                }
                else
                {
                    groupNo = 0;
                }
            }
        }

        public virtual int EtNo { get; set; }

        /// <summary>
        /// Each of the eight text fields starts empty and follows the StoreNo rule: null or empty
        /// input is stored as string.Empty.
        /// </summary>
        private string textA = string.Empty;
        public virtual string TextA
        {
            get { return textA; }
            set
            {
                if (!String.IsNullOrEmpty(value))
                {
                    textA = value;
                }
                else
                {
                    textA = string.Empty;
                }
            }
        }

        /// <summary>
        /// Font size for TextA; null means no size is set, and FontSizeA_ reads it.
        /// </summary>
        public virtual int? FontSizeA { get; set; }

        /// <summary>
        /// Display form of FontSizeA. Null or negative gives null. Otherwise the int is cast to
        /// Common.EtFontSizeEnum, and its ToString name is passed with EtFontSizeEnum.Font1 to
        /// EnumOperator.GetSingleResEnum, whose result is returned. A value with no matching enum
        /// member is still cast, and ToString then yields its digits, for example 42 gives "42".
        /// </summary>
        public virtual string FontSizeA_
        {
            get
            {
                if (FontSizeA == null || FontSizeA < 0)
                {
                    return null;
                }
                return Common.EnumOperator.GetSingleResEnum(Common.EtFontSizeEnum.Font1,
                                                            ((Common.EtFontSizeEnum)FontSizeA.Value).ToString());
            }
        }

        /// <summary>
        /// FontSizeB_ through FontSizeH_ repeat the FontSizeA_ logic, each on its own size property
        /// declared beside the matching text field further down.
        /// </summary>
        public virtual string FontSizeB_
        {
            get
            {
                if (FontSizeB == null || FontSizeB < 0)
                {
                    return null;
                }
                return Common.EnumOperator.GetSingleResEnum(Common.EtFontSizeEnum.Font1,
                                                            ((Common.EtFontSizeEnum)FontSizeB.Value).ToString());
            }
        }

        public virtual string FontSizeC_
        {
            get
            {
                if (FontSizeC == null || FontSizeC < 0)
                {
                    return null;
                }
                return Common.EnumOperator.GetSingleResEnum(Common.EtFontSizeEnum.Font1,
                                    ((Common.EtFontSizeEnum)FontSizeC.Value).ToString());
            }
        }

        public virtual string FontSizeD_
        {
            get
            {
                if (FontSizeD == null || FontSizeD < 0)
                {
                    return null;
                }
                return Common.EnumOperator.GetSingleResEnum(Common.EtFontSizeEnum.Font1,
                                    ((Common.EtFontSizeEnum)FontSizeD.Value).ToString());
            }
        }

        public virtual string FontSizeE_
        {
            get
            {
                if (FontSizeE == null || FontSizeE < 0)
                {
                    return null;
                }
                return Common.EnumOperator.GetSingleResEnum(Common.EtFontSizeEnum.Font1,
                                    ((Common.EtFontSizeEnum)FontSizeE.Value).ToString());
            }
        }

        public virtual string FontSizeF_
        {
            get
            {
                if (FontSizeF == null || FontSizeF < 0)
                {
                    return null;
                }
                return Common.EnumOperator.GetSingleResEnum(Common.EtFontSizeEnum.Font1,
                                    ((Common.EtFontSizeEnum)FontSizeF.Value).ToString());
            }
        }

        public virtual string FontSizeG_
        {
            get
            {
                if (FontSizeG == null || FontSizeG < 0)
                {
                    return null;
                }
                return Common.EnumOperator.GetSingleResEnum(Common.EtFontSizeEnum.Font1,
                                    ((Common.EtFontSizeEnum)FontSizeG.Value).ToString());
            }
        }

        public virtual string FontSizeH_
        {
            get
            {
                if (FontSizeH == null || FontSizeH < 0)
                {
                    return null;
                }
                return Common.EnumOperator.GetSingleResEnum(Common.EtFontSizeEnum.Font1,
                                    ((Common.EtFontSizeEnum)FontSizeH.Value).ToString());
            }
        }

        private string textB = string.Empty;
        public virtual string TextB
        {
            get { return textB; }
            set
            {
                if (!String.IsNullOrEmpty(value))
                {
                    textB = value;
                }
                else
                {
                    textB = string.Empty;
                }
            }
        }

        /// <summary>
        /// Size for TextB, read by FontSizeB_; the pairs TextC/FontSizeC to TextH/FontSizeH follow
        /// the same layout.
        /// </summary>
        public virtual int? FontSizeB { get; set; }
        private string textC = string.Empty;
        public virtual string TextC
        {
            get { return textC; }
            set
            {
                if (!String.IsNullOrEmpty(value))
                {
                    textC = value;
                }
                else
                {
                    textC = string.Empty;
                }
            }
        }

        public virtual int? FontSizeC { get; set; }
        private string textD = string.Empty;
        public virtual string TextD
        {
            get { return textD; }
            set
            {
                if (!String.IsNullOrEmpty(value))
                {
                    textD = value;
                }
                else
                {
                    textD = string.Empty;
                }
            }
        }

        public virtual int? FontSizeD { get; set; }
        private string textE = string.Empty;
        public virtual string TextE
        {
            get { return textE; }
            set
            {
                if (!String.IsNullOrEmpty(value))
                {
                    textE = value;
                }
                else
                {
                    textE = string.Empty;
                }
            }
        }

        public virtual int? FontSizeE { get; set; }
        private string textF = string.Empty;
        public virtual string TextF
        {
            get { return textF; }
            set
            {
                if (!String.IsNullOrEmpty(value))
                {
                    textF = value;
                }
                else
                {
                    textF = string.Empty;
                }
            }
        }

        public virtual int? FontSizeF { get; set; }
        private string textG = string.Empty;
        public virtual string TextG
        {
            get { return textG; }
            set
            {
                if (!String.IsNullOrEmpty(value))
                {
                    textG = value;
                }
                else
                {
                    textG = string.Empty;
                }
            }
        }

        public virtual int? FontSizeG { get; set; }
        private string textH = string.Empty;
        public virtual string TextH
        {
            get { return textH; }
            set
            {
                if (!String.IsNullOrEmpty(value))
                {
                    textH = value;
                }
                else
                {
                    textH = string.Empty;
                }
            }
        }

        public virtual int? FontSizeH { get; set; }
        /// <summary>
        /// Stored as a short flag; IsReadonly_ treats only the value 1 as yes.
        /// </summary>
        public virtual short IsReadonly { get; set; }

        public virtual string IsReadonly_
        {
            get
            {
                // Exactly 1 selects the yes resource key; 0 and every other value select the no
                // key, and the key is translated on each read.
                string resid = IsReadonly == 1 ? "ui_common_yes" : "ui_common_no";
                return Common.LanguageTranslate.GetText(resid);
            }
        }

        public virtual string Creator { get; set; }
        /// <summary>
        /// CDatetime and CLocation are non-nullable, while MLocation is nullable; MDatetime is a
        /// plain DateTime and holds DateTime.MinValue when never set.
        /// </summary>
        public virtual DateTime CDatetime { get; set; }
        public virtual int CLocation { get; set; }
        public virtual string Modifier { get; set; }
        public virtual DateTime MDatetime { get; set; }
        public virtual int? MLocation { get; set; }

        /// <summary>
        /// Reference to the related Zone; Clone copies the reference, not the Zone.
        /// </summary>
        public virtual Zone Zone { get; set; }
        #endregion

        #region method
        /// <summary>
        /// MemberwiseClone copies every field one level deep. Numbers are copied and strings share
        /// immutable instances, but the clone and the source share one Zone object, so changes made
        /// through either one's Zone are seen by both.
        /// </summary>
        public virtual object Clone()
        {
            return base.MemberwiseClone();
        }
        #endregion
    }
}
