/*
 * Adds, fetches, pages and re-statuses overtime requests by passing each call to one
 * OverTimeRequestRepository. New requests are forced to Pending, and an employee's requests are
 * paged in memory.
 */
using DAL.Workflow.Repositories;
using DALTATO.ExtensionMethods.Paging;
using Models.Workflow._Requests;
using Models.Workflow.AdministrativeRequests.Dto;
using static SharedKernel.Global.EnumsDefination;

namespace BLL.Workflow.AppServices
{
    public class WFCommonRequestFunctions
    {
        private readonly OverTimeRequestRepository _repository = new OverTimeRequestRepository();

        public int AddRequest(OverTimeRequestDto request)
        {
            // Any status the caller set is overwritten, so every new request starts as Pending.
            request.Status = RequestStatus.Pending;
            return _repository.Insert(request);
        }

        public OverTimeRequestDto GetRequest(int id)
        {
            return _repository.GetById(id);
        }

        public PagedList<OverTimeRequestDto> GetRequests(RequestsFilter filter)
        {
            // All of the employee's rows are loaded first, then cut to the requested page in
            // memory.
            return _repository.GetByEmployee(filter.EmployeeId).ToPagedList(filter.PageNumber, filter.PageSize);
        }

        public bool ChangeStatus(int id, RequestStatus status)
        {
            return _repository.SetStatus(id, status);
        }
    }
}
