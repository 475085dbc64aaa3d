/*
 * Couples an entity with its identifier and the names of the fields to update for it.
 */
using System.Collections.Generic;
using Landavio.Store.Common;

namespace Landavio.Store.Domain.Business
{
    /// <summary>
    /// 更新结果
    /// </summary>
    public class UpdateResultDto<T>
    {
        public object ID { get; set; }

        public T Entity { get; set; }

        public List<string> UpdateFields { get; set; }

    }
}
