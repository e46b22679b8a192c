/*
 * Entity Framework Core migration that adds an integer Level column to the WfProcess table on
 * upgrade and drops it again on rollback.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace Migrations.Workflow.Migrations
{
    public partial class AddWfTrackLevel : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is non-nullable, so existing rows receive the default of 0.
            migrationBuilder.AddColumn<int>(
                name: "Level",
                table: "WfProcess",
                type: "int",
                nullable: false,
                defaultValue: 0);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Rolling back discards every stored Level value.
            migrationBuilder.DropColumn(
                name: "Level",
                table: "WfProcess");
        }
    }
}
