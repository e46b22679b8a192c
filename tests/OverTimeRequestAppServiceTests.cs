/*
 * Tests OverTimeRequestAppService against a PostgreSQL schema rebuilt before each test. It checks
 * that adding stores Pending and returns distinct ids, that lookups give the row or null, and that
 * paging filters by employee in id order. It also checks that unknown ids make status changes fail
 * and that both default text formats render a stored request.
 */
using System;
using System.Linq;
using BLL.Workflow._IAppServices;
using BLL.Workflow.AppServices.AdministrativeRequests;
using Models.Workflow._Requests;
using Models.Workflow.AdministrativeRequests.Dto;
using Xunit;
using static SharedKernel.Global.EnumsDefination;

namespace Workflow.Tests
{
    [Collection("Database")]
    public class OverTimeRequestAppServiceTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own service and its own
        /// Reset.
        /// </summary>
        private readonly OverTimeRequestAppService _service = new OverTimeRequestAppService();

        public OverTimeRequestAppServiceTests()
        {
            TestDatabase.Reset();
        }

        private int Add(int employeeId)
        {
            // Approved is passed on purpose, so the tests can show AddRequest replacing it with
            // Pending.
            return _service.AddRequest(new OverTimeRequestDto
            {
                EmployeeId = employeeId,
                Date = new DateTime(2026, 12, 1),
                Hours = 2.5m,
                Description = "Release",
                Status = RequestStatus.Approved
            });
        }

        [Fact]
        public void AddRequestStoresItAsPendingAndReturnsTheNewId()
        {
            var first = Add(7);
            var second = Add(7);

            Assert.NotEqual(first, second);
            Assert.Equal(RequestStatus.Pending, _service.GetRequest(second).Status);
        }

        [Fact]
        public void GetRequestGivesTheStoredRequestOrNull()
        {
            var id = Add(7);

            var request = _service.GetRequest(id);

            Assert.Equal((id, 7, new DateTime(2026, 12, 1), 2.5m, "Release"),
                (request.Id, request.EmployeeId, request.Date, request.Hours, request.Description));
            // Only one row exists after Reset, so id + 1 is not stored and GetRequest returns
            // null.
            Assert.Null(_service.GetRequest(id + 1));
        }

        [Fact]
        public void GetRequestsGivesOnePageOfOneEmployeesRequestsInIdOrder()
        {
            var ids = new[] { Add(7), Add(7), Add(7) };
            // Employee 8's request must not appear in employee 7's pages or in their count.
            Add(8);

            var first = _service.GetRequests(new RequestsFilter { EmployeeId = 7, PageNumber = 1, PageSize = 2 });
            var last = _service.GetRequests(new RequestsFilter { EmployeeId = 7, PageNumber = 2, PageSize = 2 });

            Assert.Equal(ids.Take(2), first.Items.Select(r => r.Id));
            Assert.Equal(new[] { ids[2] }, last.Items.Select(r => r.Id));
            // TotalCount is 3, not 4, because the filter by employee runs before paging.
            Assert.Equal(3, last.TotalCount);
        }

        [Fact]
        public void ChangeStatusStoresTheStatusOrGivesFalseForAnUnknownId()
        {
            var id = Add(7);

            Assert.True(_service.ChangeStatus(id, RequestStatus.Rejected));
            Assert.Equal(RequestStatus.Rejected, _service.GetRequest(id).Status);
            // id + 1 matches no row, so nothing is updated and false is returned.
            Assert.False(_service.ChangeStatus(id + 1, RequestStatus.Approved));
        }

        [Fact]
        public void GetLogDataGivesTheRequestAsJson()
        {
            var log = ((ILogData)_service).GetLogData(_service.GetRequest(Add(7)));

            // System.Text.Json writes properties in declaration order and writes the enum as its
            // number, so Pending appears as 0.
            Assert.Contains("\"EmployeeId\":7,\"Date\":\"2026-12-01T00:00:00\",\"Hours\":2.5,\"Description\":\"Release\",\"Status\":0", log);
        }

        [Fact]
        public void GetMailDataGivesOneNameValueLinePerProperty()
        {
            var mail = ((ISendMailData)_service).GetMailData(_service.GetRequest(Add(7)));

            var lines = mail.Split(Environment.NewLine);
            // Six lines, one for each OverTimeRequestDto property.
            Assert.Equal(6, lines.Length);
            Assert.Contains("EmployeeId: 7", lines);
            // String interpolation formats the enum by its name, unlike the JSON form.
            Assert.Contains("Status: Pending", lines);
        }
    }
}
