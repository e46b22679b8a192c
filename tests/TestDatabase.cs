/*
 * Points DapperHelper and EF Core at the test database and rebuilds that database from schema.sql.
 */
using System;
using System.IO;
using DAL.Workflow.ApplicationContext;
using DALTATO.Dapper;
using Microsoft.EntityFrameworkCore;

namespace Workflow.Tests
{
    public static class TestDatabase
    {
        /// <summary>
        /// Uses the same WORKFLOW_DB variable and fallback as the example program.
        /// </summary>
        public static readonly string ConnectionString = Environment.GetEnvironmentVariable("WORKFLOW_DB")
            ?? "Host=localhost;Username=postgres;Password=postgres;Database=workflow";

        // Lays schema.sql on a fresh public schema, so that every test starts clean.
        public static void Reset()
        {
            // Set first, so this reset and every later Dapper call in the test use the test
            // database.
            DapperHelper.ConnectionString = ConnectionString;
            // CASCADE drops every table in public; schema.sql is read from the test output
            // directory and runs in the same command.
            DapperHelper.Execute("DROP SCHEMA public CASCADE; CREATE SCHEMA public; "
                + File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "schema.sql")), null);
        }

        public static WorkflowContext CreateContext()
        {
            return new WorkflowContext(new DbContextOptionsBuilder<WorkflowContext>().UseNpgsql(ConnectionString).Options);
        }
    }
}
