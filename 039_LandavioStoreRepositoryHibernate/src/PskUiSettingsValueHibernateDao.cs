/*
 * Data access for PskUiSettingsValue entities: criteria queries built from a filter also join each
 * value's Menu, and two bulk HQL deletes remove one keyboard's values. One delete targets a given
 * set of menu IDs; the other removes function-key menu values set to "No". Both deletes run
 * directly on the current session.
 */
using System.Collections.Generic;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;
using Landavio.Store.Repository;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.SqlCommand;
using Spring.Stereotype;

namespace Landavio.Store.Repository.Hibernate
{
    [Repository]
    public class PskUiSettingsValueHibernateDao : HibernateDao<PskUiSettingsValue, IDataFilter, string>, IPskUiSettingsValueDao
    {
        protected override ICriteria GetConditioned(ICriteria criteria, IDataFilter filter)
        {
            criteria = base.GetConditioned(criteria, filter);
            // The left outer join keeps values that have no Menu, and the "Menu" alias lets later
            // criteria refer to Menu properties.
            criteria = criteria.CreateAlias("Menu", "Menu", JoinType.LeftOuterJoin);
            return criteria;
        }

        /// <summary>删除菜单(及其子菜单)在所键盘上的设置值</summary>
        /// <param name="lstMenuIds">菜单ID集合</param>
        /// <param name="keyboardId">键盘ID</param>
        public void DeleteByMenu(List<string> lstMenuIds, string keyboardId)
        {
            // A null or empty list skips the query, so no empty IN clause is sent.
            if (lstMenuIds == null || lstMenuIds.Count == 0)
            {
                return;
            }

            // SetParameterList expands the IDs into the IN clause, so two IDs become two
            // placeholders. Rows are only deleted for the given keyboard.
            CurrentSession.CreateQuery(@"delete from PskUiSettingsValue where Menu.Id in (:ids) and Keyboard.Id=:keyboardId")
                .SetParameterList("ids", lstMenuIds).SetString("keyboardId", keyboardId).ExecuteUpdate();
        }

        /// <summary>删除键盘的禁用设置值</summary>
        /// <param name="keyboardId">键盘ID</param>
        public void DeleteDisabledSettings(string keyboardId)
        {
            // A null keyboard ID skips the delete instead of binding a null parameter.
            if (keyboardId == null)
            {
                return;
            }

            // A subquery on PskUiSettingsMenu restricts the delete to menus with IsFuncKey = 1
            // whose stored ConfigValue is "No".
            CurrentSession.CreateQuery("delete from PskUiSettingsValue where Keyboard.Id=:keyboardId and ConfigValue=:configValue"
                + " and Menu.Id in (select Id from PskUiSettingsMenu where IsFuncKey = :isFuncKey)").SetString("keyboardId", keyboardId)
                .SetInt16("isFuncKey", 1).SetString("configValue", "No").ExecuteUpdate();
        }
    }
}
