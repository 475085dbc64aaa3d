/*
 * Pairs one PskPage with its list of PskKey entries; both references start null until a caller
 * sets them.
 */
using System.Collections.Generic;
using Landavio.Store.Domain.Entity;

namespace Landavio.Store.Domain.Business
{
    public class PresetKeyDto
    {
        #region Properties

        public virtual PskPage PskPage { get; set; }
        public virtual IList<PskKey> PskKeys { get; set; }

        #endregion
    }
}
