/*
 * Repository for PskPage entities that adds page-number lookup, removal of one layer's keys, and a
 * name-only update. Each of these runs a single HQL statement on the current session.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;
using Spring.Stereotype;

namespace Landavio.Store.Repository.Hibernate
{
    /// <summary>
    /// PSK键盘页面数据仓储
    /// </summary>
    [Repository]
    public class PskPageHibernateDao : HibernateDao<PskPage, IDataFilter, string>, IPskPageDao
    {
        /// <summary>
        /// 键盘下最大的页面号，没有页面时为0
        /// </summary>
        public int GetMaxPageNo(string keyboardId)
        {
            // max over no rows yields null rather than 0, so the result is read as a nullable int.
            int? max = CurrentSession
                .CreateQuery("select max(PageNo) from PskPage where Keyboard.Id = :keyboardId")
                .SetString("keyboardId", keyboardId)
                .UniqueResult<int?>();
            // For example, with pages 1, 2 and 5 under the keyboard this returns 5, and with no
            // pages it returns 0.
            return max ?? 0;
        }

        /// <summary>
        /// 删除页面指定层的按键
        /// </summary>
        public void DeleteByLayer(string pageId, int layerNo)
        {
            // This deletes PskKey rows, not the page itself, and only those whose LayerNo matches
            // on that page.
            CurrentSession
                .CreateQuery("delete from PskKey where PskPage.Id = :pageId and LayerNo = :layerNo")
                .SetString("pageId", pageId)
                .SetInt32("layerNo", layerNo)
                .ExecuteUpdate();
        }

        /// <summary>
        /// 只更新页面名称
        /// </summary>
        public void UpdatePageName(PskPage entity)
        {
            // Only PageName and the Id in the where clause are read from the entity, so its other
            // changed fields are not saved by this call.
            CurrentSession
                .CreateQuery("update PskPage set PageName = :pageName where Id = :id")
                .SetString("pageName", entity.PageName)
                .SetString("id", entity.Id)
                .ExecuteUpdate();
        }
    }
}
