/*
 * Removes every nutrient line that belongs to one nutrition record with a single HQL bulk delete.
 */
using System.Linq;
using NHibernate;
using NHibernate.Criterion;
using Landavio.Store.Repository;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;
using Spring.Stereotype;
using Landavio.Store.Domain.Business;

namespace Landavio.Store.Repository.Hibernate
{
    /// <summary>
    /// 营养品营养素 
    /// </summary>
    [RepositoryAttribute]
    public class NutritionNutrientLineHibernateDao : HibernateDao<NutritionNutrientLine, IDataFilter, string>, INutritionNutrientLineDao
    {
        /// <summary>
        /// 根据营养品Id删除营养素记录行
        /// </summary>
        /// <param name="nutritionId">营养品Id</param>
        public void DeleteByNutrition(string nutritionId)
        {
            // A null or empty id returns at once, so no delete runs.
            if (string.IsNullOrEmpty(nutritionId)) return;
            // The bulk delete matches on the parent record's Id and bypasses the session, so any
            // lines already loaded stay in memory after their rows are gone.
            CurrentSession
                .CreateQuery("delete from NutritionNutrientLine where NutritionInformation.Id = :NutritionId")
                .SetString("NutritionId", nutritionId)
                .ExecuteUpdate();
        }
    }
}
