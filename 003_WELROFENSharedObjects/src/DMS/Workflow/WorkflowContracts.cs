/*
 * Declares empty request and response types for workflow and workflow-task calls, paired by a
 * shared name stem, for example GetWorkflowRequest with GetWorkflowResponse. None adds a member,
 * so under DataContractSerializer each type serializes only the members its base exposes. Its
 * contract name comes from the class name, and its contract namespace comes from the CLR
 * namespace.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.DMS.Workflow
{
    // Requests and responses of IWorkflow that no other file holds. The contract names them only,
    // so each carries what its base carries: the connection (request) or the status (response).

    [DataContract] public class GetUpcomingTaskByUserOrRoleResponse : ServiceResponse { }
    [DataContract] public class GetUpcomingTaskByUserOrRoleRequest : ServiceRequest { }
    [DataContract] public class GetUpcomingTaskByUserOrRoleShortInfoResponse : ServiceResponse { }
    [DataContract] public class GetUpcomingTaskByUserOrRoleShortInfoRequest : ServiceRequest { }
    /// <summary>
    /// Renaming or moving any of these classes changes its default contract name or namespace, so
    /// payloads written under the old name no longer map to it.
    /// </summary>
    [DataContract] public class AddWorkflowResponse : ServiceResponse { }
    [DataContract] public class AddWorkflowRequest : ServiceRequest { }
    [DataContract] public class GetWorkflowResponse : ServiceResponse { }
    [DataContract] public class GetWorkflowRequest : ServiceRequest { }
    [DataContract] public class UpdateWorkflowResponse : ServiceResponse { }
    [DataContract] public class UpdateWorkflowRequest : ServiceRequest { }
    [DataContract] public class DeleteWorkflowResponse : ServiceResponse { }
    [DataContract] public class DeleteWorkflowRequest : ServiceRequest { }
    [DataContract] public class GetWorkflowTaskResponse : ServiceResponse { }
    [DataContract] public class GetWorkflowTaskRequest : ServiceRequest { }
    [DataContract] public class GetWorkflowTasksResponse : ServiceResponse { }
    [DataContract] public class GetWorkflowTasksRequest : ServiceRequest { }
    [DataContract] public class UpdateWorkflowTaskResponse : ServiceResponse { }
    [DataContract] public class UpdateWorkflowTaskRequest : ServiceRequest { }
    [DataContract] public class FinishAndAddWorkflowTaskResponse : ServiceResponse { }
    [DataContract] public class FinishAndAddWorkflowTaskRequest : ServiceRequest { }
    [DataContract] public class GetUpcomingTaskResponse : ServiceResponse { }
    [DataContract] public class GetUpcomingTaskRequest : ServiceRequest { }
    /// <summary>
    /// A field added to any of these classes needs [DataMember]. With [DataContract] set, members
    /// without that attribute are left out of serialization without an error.
    /// </summary>
    [DataContract] public class RollbackWorkflowTaskToTaskResponse : ServiceResponse { }
    [DataContract] public class RollbackWorkflowTaskToTaskRequest : ServiceRequest { }
}
