/*
 * Holds one measure unit with an enabled flag and sort order. ToString passes UnitName to
 * LanguageTranslate.GetText, so UnitName serves as a translation key rather than display text.
 */
using System;

namespace Landavio.Store.Domain.Entity
{
    [Serializable]
    public class MeasureUnit
    {
        #region property
        public virtual string Id {get;set;}
        public virtual string UnitName {get;set;}
        public virtual short IsEnabled {get;set;}
        public virtual int UnitOrder { get; set; }

        #endregion
        public override string ToString()
        {
            return Common.LanguageTranslate.GetText(this.UnitName);
        }
    }
}
