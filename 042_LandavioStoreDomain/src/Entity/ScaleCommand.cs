/*
 * ScaleCommand is a serializable record of one command, holding its command and caption names, an
 * Int16 Enabled flag, a FunctionBelongs number, an image name, supported scale type text and a
 * remark. All of these are virtual auto-properties with no logic.
 */
using System;

namespace Landavio.Store.Domain.Entity
{
    /// <summary>
    /// Scale Command
    /// </summary>
    [Serializable]
    public class ScaleCommand
    {
        public virtual string Id { get; set; }      
        public virtual string CommandName { get; set; }
        public virtual string CaptionName { get; set; }
        public virtual Int16 Enabled { get; set; }
        public virtual Int32 FunctionBelongs { get; set; }
        public virtual string ImageName { get; set; }
        public virtual string SupportScaleType { get; set; }
        public virtual string Remark { get; set; }
    }
}
