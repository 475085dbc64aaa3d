/*
 * Reads, deletes and replaces a PLU's stagger price rows, keyed by PLU Id and unit price index.
 * Update removes the rows for one PLU and price index through Delete, then recreates them with the
 * inherited BatchCreate, so a changed ladder is rewritten as a whole. Both Find overloads return
 * rows in ascending Condition order.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using NHibernate;
using NHibernate.Criterion;
using Landavio.Store.Repository;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;
using Spring.Stereotype;

namespace Landavio.Store.Repository.Hibernate
{
	/// <summary>
	/// 阶梯价格信息
	/// </summary>
	[RepositoryAttribute]
	public class PluStaggerPriceHibernateDao : HibernateDao<PluStaggerPrice, IDataFilter, string>, IPluStaggerPriceDao
	{

        /// <summary>
        /// 根据商品10进制索引和价格索引查出相应的阶梯价格
        /// </summary>
        public IList<PluStaggerPrice> Find(string pluId, Int16 priceIndex)
        {
                 // An empty or null PLU id returns null rather than an empty list.
                 if (string.IsNullOrEmpty(pluId)) return null;

                    // Plu is left-joined under its own alias so the restriction on Plu.Id can use
                    // it. Rows come back sorted by Condition ascending.
                    IList<PluStaggerPrice> searchList = this.CurrentSession.CreateCriteria<PluStaggerPrice>()
                                                                 .CreateAlias("Plu", "Plu", NHibernate.SqlCommand.JoinType.LeftOuterJoin)      
                                                                .Add(Restrictions.Eq("Plu.Id", pluId))
                                                                .Add(Restrictions.Eq("UnitPriceIndex", priceIndex))                                                                                                                                                                  
                                                                .AddOrder(Order.Asc("Condition")).List<PluStaggerPrice>();
                    return searchList;
        }

        /// <summary>
        /// 根据商品10进制索引集合和价格索引集合查出相应的阶梯价格
        /// </summary>
        public IList<PluStaggerPrice> Find(List<string> pluIds, List<string> priceIndexs)
        {
            // Null or empty PLU lists return null. Both lists are matched with IN, so every
            // combination is selected. For example, PLUs A and B with indexes 1 and 2 select all
            // four pairs.
            if (pluIds == null || pluIds.Count <= 0) return null;

            IList<PluStaggerPrice> searchList = this.CurrentSession.CreateCriteria<PluStaggerPrice>()
                                                                 .Add(Restrictions.In("Plu.Id", pluIds.ToArray()))
                                                                 .Add(Restrictions.In("UnitPriceIndex", priceIndexs.ToArray()))
                                                                 .AddOrder(Order.Asc("Condition")).List<PluStaggerPrice>();
            return searchList;
        }

        /// <summary>
        /// 根据商品Index和价格索引集合删除相应的记录
        /// </summary>
        public void Delete(string pluIndex,string priceIndex)
        {
            // The index list is comma-separated with empty entries dropped. For example, "1,,3"
            // runs two deletes, one for index 1 and one for index 3.
            string[] arrayIndex = priceIndex.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
            foreach (string item in arrayIndex)
            {
                if (!string.IsNullOrEmpty(item))
                {
                    Int16 priceIndexI = 0;
                    Int16.TryParse(item,out priceIndexI);
                    // Each index runs its own bulk delete for this PLU, bypassing objects tracked
                    // by the session.
                    this.CurrentSession.CreateQuery("DELETE FROM PluStaggerPrice WHERE Plu.Id =:bPluIndex and UnitPriceIndex=:bPriceIndex ")
                        .SetString("bPluIndex", pluIndex)
                        .SetInt16("bPriceIndex", priceIndexI)
                        .ExecuteUpdate();
                }

            }
        }

        /// <summary>
        /// 更新阶梯价格记录
        /// </summary>

        public override void Update(IList<PluStaggerPrice> entities)
        {
            // Null or empty input changes nothing.
            if (entities == null || entities.Count == 0)
                return;
            // The delete uses only the first entity's PLU and price index. Every entity in the
            // list is then inserted.
            this.Delete(entities[0].Plu.Id,entities[0].UnitPriceIndex.ToString());

            this.BatchCreate(entities);
        }
	}
}
