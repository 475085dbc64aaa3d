/*
 * Stores one system configuration entry: an Id with its string value and location, plus who
 * changed it, when, and at which location.
 */
using System;

namespace Landavio.Store.Domain.Entity
{
    [Serializable]
    public class SystemConfig
    {
        #region Public Virtual Members
        public virtual string Id { get; set; }
        public virtual string ConfigValue { get; set; }
        public virtual int Location { get; set; }
        public virtual string Modifier { get; set; }
        public virtual DateTime MDatetime { get; set; }
        public virtual int? MLocation { get; set; }
        #endregion
    }
}
