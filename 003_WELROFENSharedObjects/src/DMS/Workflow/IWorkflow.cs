/*
 * Declares the WCF service contract for workflows, workflow tasks and upcoming-task queries,
 * tagged with the DMS/Workflow.svc path and extending IBaseService, plus an enum naming which set
 * of tasks to refresh. Each operation takes one request object and returns its matching response
 * object, except the parameterless TestMethod.
 */
using System.ServiceModel;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.DMS.Workflow
{
    [ServiceContract]
    [ServiceUrl("DMS/Workflow.svc")]
    public interface IWorkflow : IBaseService
    {
        /// <summary>
        /// Void but not marked IsOneWay, so the call is still request-reply: the caller waits for
        /// it to finish and receives any fault.
        /// </summary>
        [OperationContract]
        void TestMethod();

        [OperationContract]
        GetUpcomingTaskByUserOrRoleResponse GetUpcomingTaskByUserOrRole(GetUpcomingTaskByUserOrRoleRequest request);

        [OperationContract]
        GetUpcomingTaskByUserOrRoleShortInfoResponse GetUpcomingInfoByUserOrRoleShortInfo(GetUpcomingTaskByUserOrRoleShortInfoRequest request);

        [OperationContract]
        AddWorkflowResponse AddWorkflow(AddWorkflowRequest request);

        [OperationContract]
        GetWorkflowResponse GetWorkflow(GetWorkflowRequest request);

        [OperationContract]
        UpdateWorkflowResponse UpdateWorkflow(UpdateWorkflowRequest request);

        [OperationContract]
        DeleteWorkflowResponse DeleteWorkflow(DeleteWorkflowRequest request);

        [OperationContract]
        GetWorkflowTaskResponse GetWorkflowTask(GetWorkflowTaskRequest request);

        [OperationContract]
        GetWorkflowTasksResponse GetWorkflowTasks(GetWorkflowTasksRequest request);

        [OperationContract]
        UpdateWorkflowTaskResponse UpdateWorkflowTask(UpdateWorkflowTaskRequest request);

        [OperationContract]
        FinishAndAddWorkflowTaskResponse FinishAndAddWorkflowTask(FinishAndAddWorkflowTaskRequest request);

        [OperationContract]
        GetUpcomingTaskResponse GetUpcomingTask(GetUpcomingTaskRequest request);

        [OperationContract]
        RollbackWorkflowTaskToTaskResponse RollbackWorkflowTaskToTask(RollbackWorkflowTaskToTaskRequest request);
    }

    public enum RefreshTasksEnum
    {
        /// <summary>
        /// Only Default is pinned to 0 and the rest count on from it, so AllOpenTasks is 1,
        /// MyOpenForwardedTasks 2, MyOpenTasks 3 and MyOpenGroupTasks 4; inserting or reordering
        /// members shifts these numbers.
        /// </summary>
        Default = 0,
        AllOpenTasks,
        MyOpenForwardedTasks,
        MyOpenTasks,
        MyOpenGroupTasks
    }
}
