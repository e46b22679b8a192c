/*
 * Wraps Dapper so that each call opens, uses and disposes its own Npgsql connection, built from
 * one static connection string.
 */
using System.Collections.Generic;
using Dapper;
using Npgsql;

namespace DALTATO.Dapper
{
    public static class DapperHelper
    {
        /// <summary>
        /// Must be set before the first Query or Execute, and it is shared by the whole process.
        /// </summary>
        public static string ConnectionString { get; set; }

        public static List<T> Query<T>(string sql, object param)
        {
            using (var connection = new NpgsqlConnection(ConnectionString))
            {
                // AsList materializes the rows before the connection is disposed.
                return connection.Query<T>(sql, param).AsList();
            }
        }

        public static int Execute(string sql, object param)
        {
            using (var connection = new NpgsqlConnection(ConnectionString))
            {
                return connection.Execute(sql, param);
            }
        }
    }
}
