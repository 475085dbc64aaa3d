/*
 * ScaleType is a serializable record for one kind of scale: its name, key type, port, sort order,
 * an Int16 enabled flag and who changed it, when and where.
 */
using System;

namespace Landavio.Store.Domain.Entity
{
    /// <summary>
    /// Scale Type
    /// </summary>
    [Serializable]
    public class ScaleType
    {
        public virtual string Id { get; set; }      
        public virtual string TypeName { get; set; }
        public virtual string ScalekeyType { get; set; }
        public virtual Int32 ScalePort { get; set; }
        public virtual Int32 TypeOrder { get; set; }
        public virtual Int16 IsEnabled { get; set; }
        public virtual string Modifier { get; set; }
        public virtual DateTime MDatetime { get; set; }
        public virtual Nullable<int> MLocation { get; set; }

        /// <summary>
        /// String conversion yields TypeName, which is null until it is set.
        /// </summary>
        public override string ToString()
        {
            return this.TypeName;
        }
    }
}
