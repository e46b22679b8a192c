/*
 * Checks the AddWfTrackLevel migration against a WfProcess row inserted before it runs. Applying
 * it adds a non-null integer Level holding 0 on existing rows, and rolling everything back drops
 * that column but keeps the row.
 */
using System;
using DALTATO.Dapper;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Xunit;

namespace Workflow.Tests
{
    /// <summary>
    /// Sharing the Database collection makes xUnit run these tests one at a time alongside the
    /// other database tests, which reset the same schema.
    /// </summary>
    [Collection("Database")]
    public class AddWfTrackLevelTests
    {
        /// <summary>
        /// Yields "integer NO" for a non-null integer column, or no row at all when Level does not
        /// exist.
        /// </summary>
        private const string LevelColumn = "SELECT data_type || ' ' || is_nullable FROM information_schema.columns "
            + "WHERE table_name = 'WfProcess' AND column_name = 'Level'";

        public AddWfTrackLevelTests()
        {
            TestDatabase.Reset();
            // This row exists before migrating, so it shows how the migration treats data already
            // present.
            DapperHelper.Execute("INSERT INTO \"WfProcess\" (\"Id\", \"IsCreatedByApi\", \"PreviousProcessStatus\", \"ProcessStatus\", "
                + "\"SchemeId\", \"Starting\") VALUES (@id, @flag, @status, @status, @id, @flag)", new { id = Guid.NewGuid(), flag = false, status = 1 });
        }

        [Fact]
        public void MigrateAddsLevelAsZeroToExistingRows()
        {
            using (var context = TestDatabase.CreateContext())
            {
                context.Database.Migrate();
            }

            Assert.Equal(new[] { "integer NO" }, DapperHelper.Query<string>(LevelColumn, null));
            Assert.Equal(new[] { 0 }, DapperHelper.Query<int>("SELECT \"Level\" FROM \"WfProcess\"", null));
            // Exactly this one migration is recorded as applied.
            Assert.Equal(new[] { "20230123111623_AddWfTrackLevel" }, DapperHelper.Query<string>("SELECT \"MigrationId\" FROM \"__EFMigrationsHistory\"", null));
        }

        [Fact]
        public void RollBackDropsLevelAndReapplyingResetsItToZero()
        {
            using (var context = TestDatabase.CreateContext())
            {
                var migrator = context.GetService<IMigrator>();
                migrator.Migrate();
                DapperHelper.Execute("UPDATE \"WfProcess\" SET \"Level\" = @level", new { level = 5 });

                // Target "0" reverts every migration, so Level is dropped while the row itself
                // stays.
                migrator.Migrate("0");
                Assert.Empty(DapperHelper.Query<string>(LevelColumn, null));
                Assert.Equal(new[] { 1 }, DapperHelper.Query<int>("SELECT \"ProcessStatus\" FROM \"WfProcess\"", null));

                migrator.Migrate();
            }

            // The recreated column is filled with 0 again, so the earlier 5 is not restored.
            Assert.Equal(new[] { 0 }, DapperHelper.Query<int>("SELECT \"Level\" FROM \"WfProcess\"", null));
        }
    }
}
