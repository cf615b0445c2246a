/*
 * Gives the tests plain SQL access to the database named by the "MySql" connection string, so they
 * can seed rows and check what the forms wrote. Query opens a new connection for each call, binds
 * each name/value pair as a parameter and loads the whole result into a DataTable, which Scalar
 * then reads.
 */
using System.Configuration;
using System.Data;
using MySqlConnector;

namespace Tests
{
    /// <summary>Direct access to the test database, for checking what the program wrote.</summary>
    static class Db
    {
        public static string ConnectionString => ConfigurationManager.ConnectionStrings["MySql"].ConnectionString;

        public static DataTable Query(string sql, params (string, object)[] args)
        {
            using (var con = new MySqlConnection(ConnectionString))
            using (var cmd = new MySqlCommand(sql, con))
            {
                foreach (var (name, value) in args) cmd.Parameters.AddWithValue(name, value);
                con.Open();
                var dt = new DataTable();
                using (var reader = cmd.ExecuteReader()) dt.Load(reader);
                return dt;
            }
        }

        public static object Scalar(string sql, params (string, object)[] args)
        {
            var dt = Query(sql, args);
            // Callers convert the returned object themselves, for example with Convert.ToDecimal,
            // because the column's type comes from the database.
            return dt.Rows.Count == 0 ? null : dt.Rows[0][0];
        }
    }
}
