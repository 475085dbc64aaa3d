/*
 * Describes a unit a tare weight can be given in, with an Id code, a name used as a translation
 * key, an enabled flag and a sort order. ToString returns the translated name.
 */
using System;
using Landavio.Store.Common;

namespace Landavio.Store.Domain.Entity
{
    [Serializable]
	public class TareMeasureUnit
    {
		#region Public Virtual Members
		public virtual string Id { get; set; }
		public virtual string UnitName { get; set; }
		public virtual short IsEnabled { get; set; }
		public virtual int UnitOrder { get; set; }
		#endregion

		#region Public Virtual Methods
		public override string ToString()
        {
            return LanguageTranslate.GetText(this.UnitName);
        }
        #endregion
    }
}
