/*
 * Carries a list of Scale entities together with flags marking them as deleted or disabled.
 */
using System.Collections.Generic;
using Landavio.Store.Domain.Entity;

namespace Landavio.Store.Domain.Nms
{
    public class ScaleUpdatedBean
    {
        /// <summary>
        /// 电子秤删除、禁用
        /// </summary>
        public virtual bool IsDeleted { get; set; }

        public virtual bool IsDisabled { get; set; }

        public virtual List<Scale> ScaleList { get; set; }
    }
}
