/*
 * Declares the overtime request operations a service offers: add one and get its new id, fetch one
 * by id, page one employee's requests, and set a status while reporting success.
 */
using DALTATO.ExtensionMethods.Paging;
using Models.Workflow._Requests;
using Models.Workflow.AdministrativeRequests.Dto;
using static SharedKernel.Global.EnumsDefination;

namespace BLL.Workflow._IAppServices.AdministrativeRequests
{
    public interface IOverTimeRequestAppService
    {
        int AddRequest(OverTimeRequestDto request);
        OverTimeRequestDto GetRequest(int id);
        PagedList<OverTimeRequestDto> GetRequests(RequestsFilter filter);
        bool ChangeStatus(int id, RequestStatus status);
    }
}
