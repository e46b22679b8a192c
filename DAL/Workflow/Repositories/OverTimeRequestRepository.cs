/*
 * Runs the overtime request SQL through DapperHelper. Table and column names are quoted, so
 * PostgreSQL matches their case exactly, and result columns map to OverTimeRequestDto by name.
 */
using System.Collections.Generic;
using System.Linq;
using DALTATO.Dapper;
using Models.Workflow.AdministrativeRequests.Dto;
using static SharedKernel.Global.EnumsDefination;

namespace DAL.Workflow.Repositories
{
    public class OverTimeRequestRepository
    {
        public int Insert(OverTimeRequestDto request)
        {
            // RETURNING sends back the generated Id as the only result row, so Single yields the
            // new key.
            return DapperHelper.Query<int>(
                "INSERT INTO \"OverTimeRequest\" (\"EmployeeId\", \"Date\", \"Hours\", \"Description\", \"Status\") " +
                "VALUES (@EmployeeId, @Date, @Hours, @Description, @Status) RETURNING \"Id\"", request).Single();
        }

        public OverTimeRequestDto GetById(int id)
        {
            // SingleOrDefault yields null when no row has this id.
            return DapperHelper.Query<OverTimeRequestDto>(
                "SELECT * FROM \"OverTimeRequest\" WHERE \"Id\" = @id", new { id }).SingleOrDefault();
        }

        public List<OverTimeRequestDto> GetByEmployee(int employeeId)
        {
            // ORDER BY Id keeps paging stable, so page 2 always continues where page 1 ended.
            return DapperHelper.Query<OverTimeRequestDto>(
                "SELECT * FROM \"OverTimeRequest\" WHERE \"EmployeeId\" = @employeeId ORDER BY \"Id\"", new { employeeId });
        }

        public bool SetStatus(int id, RequestStatus status)
        {
            // Execute reports the number of affected rows, so an unknown id gives 0 and therefore
            // false.
            return DapperHelper.Execute(
                "UPDATE \"OverTimeRequest\" SET \"Status\" = @status WHERE \"Id\" = @id", new { id, status }) > 0;
        }
    }
}
