// Stand-in for Enterprise Library's SqlDatabase (Microsoft.Practices.EnterpriseLibrary.Data.Sql):
// a Database opened on one connection string, here a PostgreSQL one.
namespace Microsoft.Practices.EnterpriseLibrary.Data.Sql
{
    public class SqlDatabase : Database
    {
        public SqlDatabase(string connectionString) : base(connectionString)
        {
        }
    }
}
