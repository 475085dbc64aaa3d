// Stand-in for Spring.NET (Spring.Dao): the data access exceptions the screens catch, and the
// translation of NHibernate / Npgsql errors into them.
using System;
using System.Data.Common;
using NHibernate;
using Npgsql;
using Spring.Data;

namespace Spring.Dao
{
    [Serializable]
    public class DataAccessException : Exception
    {
        public DataAccessException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }

    [Serializable]
    public class DataIntegrityViolationException : DataAccessException
    {
        public DataIntegrityViolationException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }

    [Serializable]
    public class ObjectOptimisticLockingFailureException : DataAccessException
    {
        public ObjectOptimisticLockingFailureException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }

    internal static class DataAccessTranslator
    {
        /// <summary>
        /// PostgreSQL SQLSTATE 23505 (unique violation) gives DuplicateKeyException, any other 23xxx
        /// (integrity constraint) DataIntegrityViolationException, a stale version or row count
        /// ObjectOptimisticLockingFailureException, a null in a not-null property
        /// DataIntegrityViolationException, any other database error
        /// UncategorizedAdoException. Anything else is returned as it is.
        /// </summary>
        public static Exception Translate(Exception e)
        {
            if (e is DataAccessException || e is Spring.Transaction.TransactionException)
            {
                return e;
            }
            if (e is StaleStateException)
            {
                return new ObjectOptimisticLockingFailureException(e.Message, e);
            }
            if (e is PropertyValueException)
            {
                return new DataIntegrityViolationException(e.Message, e);
            }
            for (Exception inner = e; inner != null; inner = inner.InnerException)
            {
                PostgresException pg = inner as PostgresException;
                if (pg != null && pg.SqlState == "23505")
                {
                    return new DuplicateKeyException(pg.Message, e);
                }
                if (pg != null && pg.SqlState.StartsWith("23"))
                {
                    return new DataIntegrityViolationException(pg.Message, e);
                }
            }
            for (Exception inner = e; inner != null; inner = inner.InnerException)
            {
                if (inner is DbException || inner is ADOException)
                {
                    return new UncategorizedAdoException(inner.Message, e);
                }
            }
            return e;
        }
    }
}
