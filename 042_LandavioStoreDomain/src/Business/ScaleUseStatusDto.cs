/*
 * Snapshot of one scale's state, keyed by Id: used counts against capacities, print length,
 * software version and the time the info was read. The nullable counts keep a missing reading
 * apart from zero.
 */
using System;

namespace Landavio.Store.Domain.Business
{
    public class ScaleUseStatusDto
    {
        #region Properties

        public virtual string Id { get; set; }
        public virtual string Mac { get; set; }
        public virtual int? PrintLen { get; set; }
        public virtual int? UsedPluCount { get; set; }
        public virtual int? UsedEtCount { get; set; }
        public virtual int? PluCapacity { get; set; }
        public virtual int? EtCapacity { get; set; }
        public virtual string SoftVersion { get; set; }
        public virtual DateTime GetInfoDatetime { get; set; }

        #endregion
    }
}
