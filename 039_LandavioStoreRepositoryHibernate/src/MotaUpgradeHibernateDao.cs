/*
 * Loads MotaUpgrade records together with their device, their upgrade details and each detail's
 * package. Records are looked up either by one upgrade id or by all upgrades of a device. Both
 * queries use left joins and collapse the joined rows back to one object per upgrade.
 */
using System.Collections.Generic;
using System.Linq;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

using NHibernate;
using NHibernate.Criterion;
using NHibernate.SqlCommand;
using NHibernate.Transform;
using Spring.Stereotype;

namespace Landavio.Store.Repository.Hibernate
{
    [Repository]
    public class MotaUpgradeHibernateDao : HibernateDao<MotaUpgrade, IDataFilter, string>, IMotaUpgradeDao
    {
        /// <summary>
        /// Returns null when the id has no row. An upgrade without a device or details is still
        /// returned because every join is a left outer join.
        /// </summary>
        public override MotaUpgrade Find(string id)
        {
            ISession session = this.CurrentSession;
            MotaUpgrade motaUpgrade = session.CreateCriteria<MotaUpgrade>()
                .Add(Restrictions.Eq("Id", id))
                .CreateAlias("MotaDevice", "MotaDevice", JoinType.LeftOuterJoin)
                .CreateAlias("MotaUpgradeDetails", "MotaUpgradeDetails", JoinType.LeftOuterJoin)
                .CreateAlias("MotaUpgradeDetails.MotaPackage", "MotaPackage", JoinType.LeftOuterJoin)
                .SetResultTransformer(CriteriaSpecification.DistinctRootEntity)
                .UniqueResult<MotaUpgrade>();
            return motaUpgrade;
        }

        public List<MotaUpgrade> FindByDeviceId(string deviceId)
        {
            // A null or empty device id returns null. A device with no upgrades returns an empty
            // list.
            if (string.IsNullOrEmpty(deviceId))
            {
                return null;
            }
            ISession session = this.CurrentSession;
            // The equality on MotaDevice.Id rejects upgrades with no device, despite the outer
            // join. The joined rows are sorted by detail CDatetime ascending and then reduced to
            // distinct upgrades. The result is copied into a List.
            List<MotaUpgrade> motaUpgrades = session.CreateCriteria<MotaUpgrade>()
                .CreateAlias("MotaDevice", "MotaDevice", JoinType.LeftOuterJoin)
                .Add(Restrictions.Eq("MotaDevice.Id", deviceId))
                .CreateAlias("MotaUpgradeDetails", "MotaUpgradeDetails", JoinType.LeftOuterJoin)
                .CreateAlias("MotaUpgradeDetails.MotaPackage", "MotaPackage", JoinType.LeftOuterJoin)
                .AddOrder(Order.Asc("MotaUpgradeDetails.CDatetime"))
                .SetResultTransformer(CriteriaSpecification.DistinctRootEntity)
                .List<MotaUpgrade>().ToList();
            return motaUpgrades;
        }
    }
}
