// Stand-in for Spring.NET (Spring.Data.Generic): the DAO base class and ADO template that 024's
// ScaleConfigDaoImpl uses, running each command on its own Npgsql connection.
using System;
using System.Collections.Generic;
using System.Data;
using Spring.Data.Common;

namespace Spring.Data.Generic
{
    /// <summary>
    /// Every call opens a connection, runs one command and disposes both before returning; the
    /// query methods read all rows inside that span, the mapper gets a zero-based row number taken
    /// from the rows already collected, and only ExecuteNonQuery passes parameters on.
    /// </summary>
    public delegate T RowMapperDelegate<T>(IDataReader reader, int rowNum);

    public class AdoDaoSupport
    {
        private AdoTemplate adoTemplate;

        public DbProvider DbProvider { get; set; }

        public AdoTemplate AdoTemplate
        {
            get { return adoTemplate ?? (adoTemplate = new AdoTemplate(DbProvider ?? new DbProvider())); }
            set { adoTemplate = value; }
        }

        protected IDbParametersBuilder CreateDbParametersBuilder()
        {
            return new DbParametersBuilder();
        }
    }

    public class AdoTemplate
    {
        private readonly DbProvider dbProvider;

        public AdoTemplate(DbProvider dbProvider)
        {
            this.dbProvider = dbProvider;
        }

        public int ExecuteNonQuery(CommandType cmdType, string cmdText)
        {
            return ExecuteNonQuery(cmdType, cmdText, null);
        }

        public int ExecuteNonQuery(CommandType cmdType, string cmdText, IDbDataParameter[] parameters)
        {
            return Execute(cmdType, cmdText, parameters, command => command.ExecuteNonQuery());
        }

        public void QueryWithRowCallbackDelegate(CommandType cmdType, string cmdText, RowCallbackDelegate rowCallback)
        {
            Execute(cmdType, cmdText, null, command =>
            {
                using (IDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        rowCallback(reader);
                    }
                }
                return 0;
            });
        }

        public IList<T> QueryWithRowMapperDelegate<T>(CommandType cmdType, string cmdText, RowMapperDelegate<T> rowMapper)
        {
            IList<T> rows = new List<T>();
            Execute(cmdType, cmdText, null, command =>
            {
                using (IDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        rows.Add(rowMapper(reader, rows.Count));
                    }
                }
                return 0;
            });
            return rows;
        }

        private int Execute(CommandType cmdType, string cmdText, IDbDataParameter[] parameters, Func<IDbCommand, int> action)
        {
            using (IDbConnection connection = dbProvider.CreateConnection())
            {
                connection.Open();
                using (IDbCommand command = connection.CreateCommand())
                {
                    command.CommandType = cmdType;
                    command.CommandText = cmdText;
                    foreach (IDbDataParameter parameter in parameters ?? new IDbDataParameter[0])
                    {
                        command.Parameters.Add(parameter);
                    }
                    return action(command);
                }
            }
        }
    }
}
