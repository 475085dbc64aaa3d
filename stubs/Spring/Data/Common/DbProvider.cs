// Stand-in for Spring.NET (Spring.Data.Common): the database provider (Npgsql, connection string
// from the App.config "databaseSettings" section, key db.connectionString, unless set) and the
// parameter builder the ADO template takes its parameters from.
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.Data;
using Npgsql;

namespace Spring.Data.Common
{
    /// <summary>
    /// Each Create call adds a new Npgsql parameter to the builder's list and returns a configurer
    /// that edits that same parameter in place, so GetParameters returns them in creation order
    /// with every setting made through the chained calls.
    /// </summary>
    public class DbProvider
    {
        private string connectionString;

        /// <summary>
        /// db.connectionString of the program's "databaseSettings" section.
        /// </summary>
        public static string DefaultConnectionString
        {
            get
            {
                NameValueCollection settings = ConfigurationManager.GetSection("databaseSettings") as NameValueCollection;
                return settings == null ? null : settings["db.connectionString"];
            }
        }

        public string ConnectionString
        {
            get { return connectionString ?? DefaultConnectionString; }
            set { connectionString = value; }
        }

        public IDbConnection CreateConnection()
        {
            return new NpgsqlConnection(ConnectionString);
        }
    }

    public interface IDbParametersBuilder
    {
        DbParameterConfigurer Create();

        IDbDataParameter[] GetParameters();
    }

    public class DbParametersBuilder : IDbParametersBuilder
    {
        private readonly List<IDbDataParameter> parameters = new List<IDbDataParameter>();

        public DbParameterConfigurer Create()
        {
            NpgsqlParameter parameter = new NpgsqlParameter();
            parameters.Add(parameter);
            return new DbParameterConfigurer(parameter);
        }

        public IDbDataParameter[] GetParameters()
        {
            return parameters.ToArray();
        }
    }

    public class DbParameterConfigurer
    {
        private readonly IDbDataParameter parameter;

        public DbParameterConfigurer(IDbDataParameter parameter)
        {
            this.parameter = parameter;
        }

        public DbParameterConfigurer Name(string name)
        {
            parameter.ParameterName = name;
            return this;
        }

        public DbParameterConfigurer Type(DbType type)
        {
            parameter.DbType = type;
            return this;
        }

        public DbParameterConfigurer Value(object value)
        {
            parameter.Value = value ?? System.DBNull.Value;
            return this;
        }
    }
}
