/*
 * Test helper that writes and removes RoadrunnerCentral rows over Npgsql, binding values as
 * parameters @p0, @p1 and so on. Clear deletes one pro's rows from the six tables that the
 * shipment tests use. Insert builds the column list and the placeholders from name–value pairs.
 * Run opens and disposes a new connection on each call.
 */
using Npgsql;
using System.Configuration;
using System.Linq;
using Xunit;

// The tests share static logging, settings and one SMTP port, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BRILAZO.Utility.Tests
{
    /// <summary>
    /// Writes the rows a test needs into RoadrunnerCentral, values as parameters.
    /// </summary>
    internal static class Db
    {
        private static readonly string ConnectionString =
            ConfigurationManager.ConnectionStrings["RoadrunnerCentral"].ConnectionString;

        public static void Clear(int proNumber)
        {
            // A single command runs six statements, all bound to @p0; WIImage keys its pro as
            // text, so the parameter is cast with ::text there.
            Run("DELETE FROM ProHeader WHERE ProNumber = @p0; DELETE FROM DMDATA WHERE DMPRO = @p0; " +
                "DELETE FROM WIHIST WHERE EHPRO = @p0; DELETE FROM PRODTL WHERE ProNumber = @p0; " +
                "DELETE FROM WIForm WHERE ProNumber = @p0; DELETE FROM WIImage WHERE ProNumber = @p0::text", proNumber);
        }

        public static void Insert(string table, params (string Column, object Value)[] values)
        {
            var parameters = values.Select((value, index) => "@p" + index);
            // Table and column names go into the SQL text as given, and only the values become
            // parameters. For example, Insert("WIForm", ("ProNumber", 5)) produces INSERT INTO
            // WIForm (ProNumber) VALUES (@p0).
            Run($"INSERT INTO {table} ({string.Join(", ", values.Select(v => v.Column))}) VALUES ({string.Join(", ", parameters)})",
                values.Select(v => v.Value).ToArray());
        }

        private static void Run(string sql, params object[] values)
        {
            using (var connection = new NpgsqlConnection(ConnectionString))
            using (var command = new NpgsqlCommand(sql, connection))
            {
                for (var index = 0; index < values.Length; index++)
                {
                    // The parameter names "p" + index match the @p placeholders in the SQL text.
                    command.Parameters.AddWithValue("p" + index, values[index]);
                }

                connection.Open();
                command.ExecuteNonQuery();
            }
        }
    }
}
