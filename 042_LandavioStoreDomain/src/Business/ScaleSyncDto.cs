/*
 * Pairs a sync action with the scales it applies to. The constructor starts ScaleList empty so
 * scales can be added right away.
 */
using System.Collections.Generic;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Common;

namespace Landavio.Store.Domain.Business
{
    public class ScaleSyncDto
    {
        public ScaleSyncDto()
        {
            ScaleList = new List<Scale>();
        }

        /// 动作
        public ScaleSyncTypeEnum Action { get; set; }

        /// 秤列表
        public IList<Scale> ScaleList { get; set; }
    }
}
