/*
 * Stores an SQL text entry with its id, last modifier, last modification time and an integer
 * location value.
 */
using System;

namespace Landavio.Store.Domain.Entity
{
    /// <summary>
    /// 聚合SQL
    /// </summary>
    public class CustomerSql
    {
        public virtual string Id { get; set; }

        public virtual string SqlContent { get; set; }

        public virtual string Modifier { get; set; }

        public virtual DateTime MDatetime { get; set; }

        public virtual int MLocation { get; set; }
    }
}
