/*
 * Holds one language choice: an Id, a display name and a sort order.
 */
using System;

namespace Landavio.Store.Domain.Entity
{
    [Serializable]
    public class Language
    {
        #region property
        public virtual string Id {get;set;}
        public virtual string LanguageName {get;set;}
        public virtual int LanguageOrder {get;set;}
        #endregion
    }
}
