/*
 * Stores one configuration entry: an Id with a string value and a numeric type, plus who changed
 * it, when, and at which location.
 */
using System;

namespace Landavio.Store.Domain.Entity
{
    [Serializable]
    public class ScaleKeyConfig
    {
        #region Public Properties
        public virtual string Id { get; set; }
        public virtual string ConfigValue { get; set; }
        public virtual int ConfigType { get; set; }
        public virtual string Modifier { get; set; }
        public virtual DateTime MDatetime { get; set; }
        public virtual int? MLocation { get; set; }
        #endregion
    }
}
