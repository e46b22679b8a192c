/*
 * Declares a request service class with an empty body, so everything it offers comes from its base
 * class or its interfaces.
 */
using BLL.Workflow._IAppServices.AdministrativeRequests;
using DAL.Workflow;
using DALTATO.ExtensionMethods.Paging;
using DAL.Workflow.Repositories;
using Models.Workflow._Requests;
using Models.Workflow.AdministrativeRequests.Dto;
using DALTATO.Dapper;
using BLL.Workflow._IAppServices;
using static SharedKernel.Global.EnumsDefination;

namespace BLL.Workflow.AppServices.AdministrativeRequests
{
    /// <summary>
    /// With no members of its own, the listed interfaces can only be met by members inherited from
    /// WFCommonRequestFunctions or by default interface implementations.
    /// </summary>
    public class OverTimeRequestAppService : WFCommonRequestFunctions, IOverTimeRequestAppService, ILogData, ISendMailData
    {

    }
}
