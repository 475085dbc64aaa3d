/*
 * Holds one named configuration value for a folder, with its group, scale type text and a nullable
 * check flag, in a serializable class whose members are all virtual.
 */
using System;

namespace Landavio.Store.Domain.Entity
{
    [Serializable]
    public class ScaleConfig
    {
        public virtual string Id { get; set; }
        public virtual int FolderNo { get; set; }
        public virtual string ConfigName { get; set; }
        public virtual string ConfigValue { get; set; }
        public virtual string ConfigGroup { get; set; }
        public virtual string ScaleTypeInfo { get; set; }
        public virtual short? IsChecked { get; set; }
    }
}
