// Stand-in for Spring.NET's NHibernate support (Spring.Data.NHibernate): a factory object of the
// context that builds the NHibernate ISessionFactory the DAOs are given: PostgreSQL through
// Npgsql, connection string from "databaseSettings" db.connectionString unless set, the hbm.xml
// files embedded in MappingAssemblies (comma-separated names), the current session taken from the
// thread's SessionScope, plus any HibernateProperties (e.g. hbm2ddl.auto, show_sql).
using System.Collections.Generic;
using NHibernate;
using NHibernate.Cfg;
using NHibernate.Dialect;
using NHibernate.Driver;
using Spring.Context;
using Spring.Data.Common;
using Spring.Transaction.Support;

namespace Spring.Data.NHibernate
{
    public class SessionFactoryObject : IFactoryObject
    {
        private ISessionFactory sessionFactory;

        public string ConnectionString { get; set; }

        public string MappingAssemblies { get; set; }

        public IDictionary<string, string> HibernateProperties { get; set; }

        public object GetObject()
        {
            lock (this)
            {
                if (sessionFactory == null)
                {
                    Configuration configuration = new Configuration();
                    configuration.SetProperty(Environment.Dialect, typeof(PostgreSQL83Dialect).AssemblyQualifiedName);
                    configuration.SetProperty(Environment.ConnectionDriver, typeof(NpgsqlDriver).AssemblyQualifiedName);
                    configuration.SetProperty(Environment.ConnectionString, ConnectionString ?? DbProvider.DefaultConnectionString);
                    configuration.SetProperty(Environment.CurrentSessionContextClass, typeof(ScopeSessionContext).AssemblyQualifiedName);
                    // Not reading reserved words from the database lets the factory be built while
                    // the database is down; the first call then fails as a DataAccessException.
                    configuration.SetProperty(Environment.Hbm2ddlKeyWords, "none");
                    foreach (KeyValuePair<string, string> property in HibernateProperties ?? new Dictionary<string, string>())
                    {
                        configuration.SetProperty(property.Key, property.Value);
                    }
                    foreach (string assembly in (MappingAssemblies ?? "").Split(new char[] { ',', ' ' }, System.StringSplitOptions.RemoveEmptyEntries))
                    {
                        configuration.AddAssembly(assembly);
                    }
                    sessionFactory = configuration.BuildSessionFactory();
                }
                return sessionFactory;
            }
        }
    }
}
