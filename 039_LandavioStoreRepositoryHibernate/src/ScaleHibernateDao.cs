/*
 * Scale data access on top of HibernateDao, where removal is a soft delete. The delete methods set
 * DeleteFlag to 1 and stamp MDatetime and Modifier, and GetConditioned admits only rows with
 * DeleteFlag 0 and a non-negative FolderNo. Find loads scales with their connection, scale and sub
 * types joined, plus the sub type's keyboard details, and collapses join duplicates with
 * DistinctRootEntity. Other methods run HQL bulk updates for enable state, online status and
 * device usage figures, a hard delete by composite key, and a distinct list of key types from
 * enabled scales.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Spring.Stereotype;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;
using Landavio.Store.Domain.Business;
using NHibernate.Criterion;
using NHibernate;
using NHibernate.Transform;
using NHibernate.SqlCommand;

namespace Landavio.Store.Repository.Hibernate
{
    [Repository]
    public class ScaleHibernateDao : HibernateDao<Scale, IDataFilter, String>, IScaleDao
    {
        #region virtual function
        protected override ICriteria GetConditioned(ICriteria criteria, IDataFilter filter)
        {
            criteria = base.GetConditioned(criteria, filter);
            // The three type associations are fetched eagerly in the list query instead of lazily
            // per scale. The DeleteFlag 0 restriction hides soft-deleted rows.
            criteria = criteria
                .SetFetchMode("ScaleType", FetchMode.Eager)
                .SetFetchMode("ConnType", FetchMode.Eager)
                .SetFetchMode("SubType", FetchMode.Eager)
                .Add(Restrictions.Eq("DeleteFlag", (short)0));
            //remove base models
            criteria = criteria.Add(Restrictions.Ge("FolderNo",0));
            // Only a ScaleFilter carries the department and group switches; any other IDataFilter
            // skips both joins.
            ScaleFilter scaleFilter = filter as ScaleFilter;
            //add dept and group joins
            if (scaleFilter != null)
            {
                if (scaleFilter.isGetDept)
                {
                    // The left outer join keeps scales that have no departments. Because the join
                    // repeats a scale once per department, DistinctRootEntity reduces the result
                    // to one instance per scale; the group join below works the same way.
                    criteria = criteria.CreateAlias("Depts", "Depts", JoinType.LeftOuterJoin)
                        .SetResultTransformer(CriteriaSpecification.DistinctRootEntity);
                }
                if (scaleFilter.isGetGroup)
                {
                    criteria = criteria.CreateAlias("Groups", "Groups", JoinType.LeftOuterJoin)
                         .SetResultTransformer(CriteriaSpecification.DistinctRootEntity);
                }
            }

            return criteria;
        }

        public override Scale Find(String id)
        {
            if (String.IsNullOrEmpty(id))
            {
                return null;
            }
            // The left outer joins keep a scale even when one of its type references is null. The
            // nested fetch on SubType.PskKeyboardTypeDetails can add rows, which
            // DistinctRootEntity collapses before UniqueResult.
            return CurrentSession.CreateCriteria<Scale>().Add(Restrictions.Eq("Id", id))
                .CreateAlias("ConnType", "ConnType", JoinType.LeftOuterJoin)
                .CreateAlias("ScaleType", "ScaleType", JoinType.LeftOuterJoin)
                .CreateAlias("SubType", "SubType", JoinType.LeftOuterJoin)
                .SetFetchMode("SubType.PskKeyboardTypeDetails", FetchMode.Eager)
                .SetResultTransformer(CriteriaSpecification.DistinctRootEntity)
                .UniqueResult<Scale>();
        }

        public override IList<Scale> Find(IList<String> ids)
        {
            // A null or empty id list returns null, not an empty list, so callers must check for
            // null.
            if (ids == null || ids.Count <= 0)
            {
                return null;
            }
            // Uses the same joins and fetches as the single-id Find, with Restrictions.In over the
            // id array. No ordering is applied.
            return CurrentSession.CreateCriteria<Scale>()
                .Add(Restrictions.In("Id", ids.ToArray()))
                .CreateAlias("ConnType", "ConnType", JoinType.LeftOuterJoin)
                .CreateAlias("ScaleType", "ScaleType", JoinType.LeftOuterJoin)
                .CreateAlias("SubType", "SubType", JoinType.LeftOuterJoin)
                .SetFetchMode("SubType.PskKeyboardTypeDetails", FetchMode.Eager)
                .SetResultTransformer(CriteriaSpecification.DistinctRootEntity)
                .List<Scale>();
        }

        public override IList<Scale> ListByFolder(int folderNo, String scaleType)
        {
            // The filter has a single field, FolderNo equal to folderNo combined with And. It is
            // built as a ScaleFilter so GetConditioned can treat it as one.
            ScaleFilter filter = new ScaleFilter();
            filter.FieldList = new List<DataFieldDto> 
            {
                    new DataFieldDto() {
                        FieldName = "FolderNo",
                        FieldType = DataType.Int,
                        DataValue = folderNo,
                        SearchMethod = FieldsSearchMode.Equel,
                        FilterType = FieldsFilterInfo.And,
                    }
            };
            ICriteria criteria = this.PrepareCriteria(filter, null);
            // Results are ordered by ScaleNo ascending. PrepareCriteria receives null orders, so
            // this is the only ordering added here.
            criteria
                .SetFetchMode("SubType", FetchMode.Eager)
                .AddOrder(Order.Asc("ScaleNo"));
            return criteria.List<Scale>();
        }

        public override void Delete(Scale entity)
        {
            if (entity == null)
            {
                return;
            }
            ISession session = CurrentSession;
            StringBuilder builder = new StringBuilder();
            // Soft delete: DeleteFlag becomes 1, ScaleIp is set to the scale's Id, and MDatetime
            // gets the current local time formatted as yyyy-MM-dd HH:mm:ss in the HQL text.
            // SetProperties binds :Id from the entity's Id property.
            builder.AppendFormat("update Scale set ScaleIp=:scaleIp,DeleteFlag = :deleteFlag,MDatetime ='{0}',Modifier=:modifier where Id = :Id"
                , DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            session.CreateQuery(builder.ToString())
                .SetString("scaleIp", entity.Id)
                .SetInt16("deleteFlag", 1)
                .SetString("modifier",  CurrentUser.Id)
                .SetProperties(entity)
                .ExecuteUpdate();
        }

        public override void Delete(IList<String> ids)
        {
            // A null or empty list does nothing.
            if (ids == null || ids.Count == 0)
            {
                return;
            }
            ISession session = CurrentSession;
            StringBuilder builder = new StringBuilder();
            // Each id gets its own HQL update with its own timestamp string. The builder is
            // cleared at the top of each pass so the previous statement's text is not carried
            // over.
            foreach (String id in ids)
            {
                builder.Clear();
                builder.AppendFormat("update Scale set ScaleIp=:scaleIp,DeleteFlag = :deleteFlag,MDatetime ='{0}',Modifier=:modifier where Id =:id"
                    , DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                session.CreateQuery(builder.ToString())
                    .SetString("scaleIp", id)
                    .SetInt16("deleteFlag", 1)
                    .SetString("modifier",  CurrentUser.Id)
                    .SetString("id", id)
                    .ExecuteUpdate();
            }
        }

        public override void DeleteByFolder(int folderNo)
        {
            ISession session = CurrentSession;
            StringBuilder builder = new StringBuilder();
            builder.Clear();
            // One statement soft-deletes every still-active scale in the folder and copies each
            // row's own Id into ScaleIp. The DeleteFlag=0 condition leaves already-deleted rows
            // with their earlier MDatetime and Modifier.
            builder.AppendFormat("update Scale set ScaleIp=Id,DeleteFlag = :deleteFlag,MDatetime ='{0}',Modifier=:modifier where FolderNo=:fn and DeleteFlag=0"
            , DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            session.CreateQuery(builder.ToString())
                .SetInt16("deleteFlag", 1)
                .SetString("modifier",  CurrentUser.Id)
                .SetInt32("fn",  folderNo)
                .ExecuteUpdate();
        }

        #endregion

        #region keyboard definitions

        public void EnableDisable(IList<String> idList, bool isEnabled)
        {
            if (idList == null || idList.Count == 0)
            {
                return;
            }
            ISession session = CurrentSession;
            IQuery query;
            // Enabling only sets IsEnabled to 1. Disabling sets both IsEnabled and MonitorFlag to
            // 0 through the same :endabled parameter.
            if (isEnabled)
            {
                query = session.CreateQuery("update Scale set IsEnabled = :endabled where Id in (:IdList)");
               
                query.SetInt16("endabled", (short)(isEnabled ? 1 : 0));
                query.SetParameterList("IdList", idList);
                query.ExecuteUpdate();
            }
            else
            {
                IQuery query2 = CurrentSession.CreateQuery("update Scale set IsEnabled = :endabled, MonitorFlag= :endabled where Id in (:IdList)");
                query2.SetInt16("endabled", (short)(isEnabled ? 1 : 0));
                query2.SetParameterList("IdList", idList);
                query2.ExecuteUpdate();
            }
                
        }

        public void DeleteByKeys(IList<Scale> scaleList)
        {
            if (scaleList == null || scaleList.Count == 0)
            {
                return;
            }
            // This is a hard delete, one statement per scale, matching rows on ScaleIp, StoreNo,
            // WanCustomerNo, ScaleNo and ScalePort rather than on Id.
            foreach (Scale scale in scaleList)
            {
                CurrentSession.CreateQuery("delete from Scale where ScaleIp = :ScaleIp and StoreNo = :StoreNo and WanCustomerNo = :WanCustomerNo and ScaleNo = :ScaleNo and ScalePort = :ScalePort")
                .SetString("ScaleIp", scale.ScaleIp)
                .SetString("StoreNo", scale.StoreNo)
                .SetString("WanCustomerNo", scale.WanCustomerNo)
                .SetInt32("ScaleNo", scale.ScaleNo)
                .SetInt32("ScalePort", scale.ScalePort)
                .ExecuteUpdate();
            }

        }

        public IList<String> ListCurrentScaleKeyType()
        {
            // The inner join drops scales without a scale type. Only scales with IsEnabled 1
            // count, and Projections.Distinct returns each ScalekeyType value once.
            ICriteria Criteria = CurrentSession.CreateCriteria<Scale>()
                .CreateAlias("ScaleType", "st", JoinType.InnerJoin)
                .Add(Restrictions.Eq("IsEnabled", (short)1))
                .SetProjection(Projections.Distinct(Projections.Property("st.ScalekeyType")));
            return Criteria.List<String>();
        }
        #endregion


        #region status
        public void UpdateStatus(IList<ScaleStatusDto> statusList)
        {
            if (statusList == null || statusList.Count == 0)
            {
                return;
            }
            // The HQL is created once and reused for every DTO. Each pass rebinds all five
            // parameters before ExecuteUpdate, so no value carries over from the previous DTO.
            IQuery iq = CurrentSession.CreateQuery("update Scale set OnlineStatus = :onlineStatus, CheckDatetime = :checkDateTime, LastLogonTime = :lastLogonTime, LastLogoffTime = :lastLogoffTime where Id = :id");
            foreach (ScaleStatusDto dto in statusList)
            {
                // Each DTO updates one scale by Id with its online status and its check, logon and
                // logoff times.
                iq.SetInt32("onlineStatus", dto.OnlineStatus)
                    .SetTimestamp("checkDateTime", dto.CheckDateTime)
                    .SetParameter("lastLogonTime", dto.LastLogonTime)
                    .SetParameter("lastLogoffTime", dto.LastLogoffTime)
                    .SetString("id", dto.Id)
                    .ExecuteUpdate();
            }
        }

        public void UpdateStatus(IList<ScaleUseStatusDto> statusList)
        {
            if (statusList == null || statusList.Count == 0) {
                return;
            }
            ISession session = CurrentSession;
            StringBuilder builder;
            foreach (ScaleUseStatusDto dto in statusList)
            {
                // A new HQL string is built for each DTO because the five count and capacity
                // values are written into the text as literals or NULL, not bound as parameters.
                builder = new StringBuilder();
                builder.AppendFormat("update Scale set Mac = :mac, GetInfoDatetime = :getInfoDatetime, SoftVersion = :softVersion,");
                // Example: PrintLen 80 with a null UsedPluCount produces "PrintLen =
                // 80,UsedPluCount =NULL," in the SET list.
                if (dto.PrintLen != null)
                {
                    builder.AppendFormat("PrintLen = {0},", dto.PrintLen);
                }
                else
                {
                    builder.AppendFormat("PrintLen =NULL,");
                }
                if (dto.UsedPluCount != null)
                {
                    builder.AppendFormat("UsedPluCount = {0},", dto.UsedPluCount);
                }
                else
                {
                    builder.AppendFormat("UsedPluCount =NULL,");
                }
                if (dto.UsedEtCount != null)
                {
                    builder.AppendFormat("UsedEtCount = {0},", dto.UsedEtCount);
                }
                else
                { 
                    builder.AppendFormat("UsedEtCount =NULL,");
                }
                if (dto.PluCapacity != null)
                {
                    builder.AppendFormat("PluCapacity = {0},", dto.PluCapacity);
                }
                else
                {
                    builder.AppendFormat("PluCapacity =NULL,");
                }
                // EtCapacity is the last assignment, so neither branch adds a comma before the
                // where clause.
                if (dto.EtCapacity != null)
                {
                    builder.AppendFormat("EtCapacity = {0}", dto.EtCapacity);
                }
                else
                {
                    builder.AppendFormat("EtCapacity =NULL");
                }
                builder.AppendFormat(" where Id = :id");
                // Mac, GetInfoDatetime, SoftVersion and Id stay as bound parameters.
                session.CreateQuery(builder.ToString())
                    .SetString("mac", dto.Mac)
                    .SetTimestamp("getInfoDatetime", dto.GetInfoDatetime)
                    .SetString("softVersion", dto.SoftVersion)
                    .SetString("id", dto.Id)
                    .ExecuteUpdate();
            }
        }

        #endregion
    }
}
