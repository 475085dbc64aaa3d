/*
 * Produces string identifiers for NHibernate entities by delegating to GuidComb, with a
 * synchronous and an asynchronous entry point.
 */
using System.Threading;
using System.Threading.Tasks;
using NHibernate;
using NHibernate.Engine;
using NHibernate.Id;
using NHibernate.Persister.Entity;
using Landavio.Store.Common;

namespace Landavio.Store.Repository.Hibernate
{
    /// <summary>
    /// GUID生成器
    /// </summary>
    public class GuidStringGenerator : IIdentifierGenerator
    {
        #region IIdentifierGenerator 成员

        public object Generate(ISessionImplementor session, object obj)
        {
            // The session and entity arguments are not consulted; every call returns a fresh
            // string from GuidComb.
            return GuidComb.NewGuidString();
        }

        public Task<object> GenerateAsync(ISessionImplementor session, object obj, CancellationToken cancellationToken)
        {
            // Computes the id synchronously and wraps it in a completed task; the cancellation
            // token is not observed.
            return Task.FromResult(Generate(session, obj));
        }
        #endregion
    }
}
