/*
 * Chooses one employee's requests and a 1-based page number and size.
 */
namespace Models.Workflow._Requests
{
    public class RequestsFilter
    {
        public int EmployeeId { get; set; }
        public int PageNumber { get; set; }
        public int PageSize { get; set; }
    }
}
