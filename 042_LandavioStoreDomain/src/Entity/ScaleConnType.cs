/*
 * Describes one way a scale can connect, with an Id, a name used as a translation key and a sort
 * order. ToString returns the translated name.
 */
using System;
using Landavio.Store.Common;

namespace Landavio.Store.Domain.Entity
{
    [Serializable]
    public class ScaleConnType
    {
        #region Public Virtual Members
        public virtual string Id { get; set; }
        public virtual string ConnName { get; set; }
        public virtual int ConnOrder { get; set; }
        #endregion

        #region Public Virtual Methods
        public override string ToString()
        {
            return LanguageTranslate.GetText(this.ConnName);
        }
        #endregion
    }
}
