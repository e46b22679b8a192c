/*
 * One overtime request row; property names match the OverTimeRequest columns used by the
 * repository's SELECT * and insert parameters.
 */
using System;
using static SharedKernel.Global.EnumsDefination;

namespace Models.Workflow.AdministrativeRequests.Dto
{
    public class OverTimeRequestDto
    {
        public int Id { get; set; }
        public int EmployeeId { get; set; }
        public DateTime Date { get; set; }
        public decimal Hours { get; set; }
        public string Description { get; set; }
        public RequestStatus Status { get; set; }
    }
}
