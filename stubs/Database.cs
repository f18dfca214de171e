// Stand-in for Enterprise Library Data (Microsoft.Practices.EnterpriseLibrary.Data), which no
// registry here serves: only the members the repositories call. A stored procedure is called as
// the PostgreSQL function of the same name, SELECT * FROM name(@p0, @p1, ...), through Npgsql,
// with the values as positional parameters.
using Npgsql;
using System.Data;
using System.Data.Common;
using System.Linq;

namespace Microsoft.Practices.EnterpriseLibrary.Data
{
    public abstract class Database
    {
        private readonly string connectionString;

        protected Database(string connectionString)
        {
            this.connectionString = connectionString;
        }

        public DbCommand GetStoredProcCommand(string storedProcedureName, params object[] parameterValues)
        {
            var names = parameterValues.Select((value, index) => "@p" + index);
            var command = new NpgsqlCommand($"SELECT * FROM {storedProcedureName}({string.Join(", ", names)})");
            for (var index = 0; index < parameterValues.Length; index++)
            {
                command.Parameters.AddWithValue("p" + index, parameterValues[index]);
            }

            return command;
        }

        public IDataReader ExecuteReader(DbCommand command)
        {
            command.Connection = new NpgsqlConnection(connectionString);
            command.Connection.Open();
            return command.ExecuteReader(CommandBehavior.CloseConnection);
        }

        public DataSet ExecuteDataSet(DbCommand command)
        {
            var dataSet = new DataSet();
            using (var reader = ExecuteReader(command))
            {
                dataSet.Load(reader, LoadOption.OverwriteChanges, "Table");
            }

            return dataSet;
        }
    }
}
