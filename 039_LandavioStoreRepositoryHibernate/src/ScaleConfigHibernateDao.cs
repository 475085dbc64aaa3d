/*
 * Finds scale configurations matching a folder number and scale type through the inherited current
 * session, binding both values as named query parameters.
 */
using System.Collections.Generic;
using System.Linq;

using Landavio.Store.Repository;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;
using Spring.Stereotype;


namespace Landavio.Store.Repository.Hibernate
{
    /// <summary>
    /// 量表配置数据访问对象。
    /// </summary>
    [Repository]
    public class ScaleConfigHibernateDao : HibernateDao<ScaleConfig, IDataFilter, string>, IScaleConfigDao
    {
        /// <summary>
        /// 按文件夹和量表类型查询量表配置。
        /// </summary>
        /// <param name="folderNo">文件夹编号。</param>
        /// <param name="scaleType">量表类型。</param>
        /// <returns>量表配置列表。</returns>
        public override IList<ScaleConfig> ListByFolder(int folderNo, string scaleType)
        {
            // Calling string.Format with no arguments leaves the query text unchanged; the scale
            // type is compared against the ScaleTypeInfo property and passed as a bound parameter,
            // not spliced into the text.
            IList<ScaleConfig> list = CurrentSession.CreateQuery(string.Format("from ScaleConfig where FolderNo = :FolderNo and ScaleTypeInfo=:ScaleType"))
                .SetInt32("FolderNo", folderNo).SetString("ScaleType", scaleType).List<ScaleConfig>();
            // When nothing matches, the list is empty.
            return list;
        }
    }
}
