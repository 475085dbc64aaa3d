// Stand-in for Spring.NET (Spring.Transaction.Support): the thread-bound transaction scope that
// the context's wrappers open around [Transaction] calls, and the NHibernate current-session
// context over it, so that ISessionFactory.GetCurrentSession() in the DAOs gives the scope's
// session. A session and its transaction are opened on a factory's first GetCurrentSession() in
// the scope; nested calls join the outer scope.
using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using NHibernate;
using NHibernate.Context;
using NHibernate.Engine;

namespace Spring.Transaction.Support
{
    public sealed class SessionScope
    {
        [ThreadStatic]
        private static SessionScope current;

        private readonly Dictionary<ISessionFactory, ISession> sessions = new Dictionary<ISessionFactory, ISession>();

        private bool rollbackOnly;

        public static SessionScope Current
        {
            get { return current; }
        }

        /// <summary>
        /// Runs work in the thread's scope, opening one if none is open. The scope that opened
        /// commits when work returns and rolls back when it throws; a joined call that throws
        /// marks the whole scope for rollback.
        /// </summary>
        public static object Run(Func<object> work)
        {
            if (current != null)
            {
                try
                {
                    return work();
                }
                catch
                {
                    current.rollbackOnly = true;
                    throw;
                }
            }
            SessionScope scope = new SessionScope();
            current = scope;
            object result;
            try
            {
                result = work();
            }
            catch
            {
                current = null;
                scope.End(false);
                throw;
            }
            current = null;
            scope.End(true);
            return result;
        }

        public ISession GetSession(ISessionFactory factory)
        {
            ISession session;
            if (!sessions.TryGetValue(factory, out session))
            {
                session = factory.OpenSession();
                try
                {
                    session.BeginTransaction();
                }
                catch
                {
                    session.Dispose();
                    throw;
                }
                sessions[factory] = session;
            }
            return session;
        }

        private void End(bool commit)
        {
            ExceptionDispatchInfo error = null;
            foreach (ISession session in sessions.Values)
            {
                try
                {
                    if (commit && !rollbackOnly && error == null)
                    {
                        session.Transaction.Commit();
                    }
                    else
                    {
                        session.Transaction.Rollback();
                    }
                }
                catch (Exception e)
                {
                    if (commit && error == null)
                    {
                        error = ExceptionDispatchInfo.Capture(e);
                    }
                }
                finally
                {
                    session.Dispose();
                }
            }
            if (error != null)
            {
                error.Throw();
            }
            if (commit && rollbackOnly)
            {
                throw new TransactionException("Transaction rolled back because a call it joined failed.");
            }
        }
    }

    /// <summary>
    /// NHibernate current_session_context_class of the session factories the stand-in builds.
    /// </summary>
    public class ScopeSessionContext : ICurrentSessionContext
    {
        private readonly ISessionFactoryImplementor factory;

        public ScopeSessionContext(ISessionFactoryImplementor factory)
        {
            this.factory = factory;
        }

        public ISession CurrentSession()
        {
            SessionScope scope = SessionScope.Current;
            if (scope == null)
            {
                throw new HibernateException("No session is bound to this thread: call through a [Transaction] method or a [Repository] object of the Spring context.");
            }
            return scope.GetSession(factory);
        }
    }
}
