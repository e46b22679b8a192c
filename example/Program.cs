/*
 * Sets up the database, adds two overtime requests for employee 1 and approves the second. It then
 * prints the first page of that employee's requests as JSON, followed by the approved request as
 * mail text.
 */
using System;
using BLL.Workflow._IAppServices;
using BLL.Workflow.AppServices.AdministrativeRequests;
using DAL.Workflow.ApplicationContext;
using DALTATO.Dapper;
using Microsoft.EntityFrameworkCore;
using Models.Workflow._Requests;
using Models.Workflow.AdministrativeRequests.Dto;
using static SharedKernel.Global.EnumsDefination;

namespace Example
{
    public static class Program
    {
        public static void Main()
        {
            // WORKFLOW_DB overrides the local default connection string, the same rule the tests
            // use.
            var connectionString = Environment.GetEnvironmentVariable("WORKFLOW_DB")
                ?? "Host=localhost;Username=postgres;Password=postgres;Database=workflow";
            // Set before any service call, because DapperHelper has no connection string of its
            // own.
            DapperHelper.ConnectionString = connectionString;
            using (var context = new WorkflowContext(new DbContextOptionsBuilder<WorkflowContext>().UseNpgsql(connectionString).Options))
            {
                // Applies pending EF Core migrations; the context is disposed straight away
                // because only Dapper is used after this.
                context.Database.Migrate();
            }

            var service = new OverTimeRequestAppService();
            service.AddRequest(new OverTimeRequestDto { EmployeeId = 1, Date = DateTime.Today, Hours = 2, Description = "Release night" });
            var approvedId = service.AddRequest(new OverTimeRequestDto { EmployeeId = 1, Date = DateTime.Today, Hours = 3.5m, Description = "Month end" });
            service.ChangeStatus(approvedId, RequestStatus.Approved);

            // TotalCount covers every stored request of employee 1, so reruns against the same
            // database count more than two.
            var page = service.GetRequests(new RequestsFilter { EmployeeId = 1, PageNumber = 1, PageSize = 10 });
            Console.WriteLine($"Total: {page.TotalCount}");
            foreach (var request in page.Items)
            {
                // The cast is needed because an interface's default method cannot be called
                // through the class type.
                Console.WriteLine(((ILogData)service).GetLogData(request));
            }
            Console.WriteLine(((ISendMailData)service).GetMailData(service.GetRequest(approvedId)));
        }
    }
}
