/*
 * Defines the data contracts for the DMS common service: per-user window and control settings,
 * user groups with their assigned users, and the processes, tasks, task results, text snippets and
 * stamps. Most entity kinds follow one pattern: a Get request returns a list, an AddOrUpdate
 * request sends a whole list, and a Delete request sends a single item. Every class here carries
 * [DataContract], so of its own members only the [DataMember] properties are serialized. The write
 * responses declare no members of their own, so anything they report comes from ServiceResponse.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.DMS.Common
{
    /// <summary>
    /// A stored value is addressed by the pair WindowName and ControlName, the same pair
    /// SetUserIniValueRequest below uses to write it.
    /// </summary>
    [DataContract]
    public class GetUserIniValueRequest : ServiceRequest
    {
        [DataMember]
        public string WindowName { get; set; }

        [DataMember]
        public string ControlName { get; set; }

        /// <summary>
        /// Sent alongside the key, while the response has only Value, so the contract itself does
        /// not show whether Value came from storage or from this default.
        /// </summary>
        [DataMember]
        public string DefaultValue { get; set; }
    }

    [DataContract]
    public class GetUserIniValueResponse : ServiceResponse
    {
        [DataMember]
        public string Value { get; set; }
    }

    [DataContract]
    public class SetUserIniValueRequest : ServiceRequest
    {
        [DataMember]
        public string WindowName { get; set; }

        [DataMember]
        public string ControlName { get; set; }

        [DataMember]
        public string Value { get; set; }
    }

    /// <summary>
    /// Declares no members, so any success or error detail reaches the caller only through
    /// ServiceResponse; the other write responses here are empty in the same way.
    /// </summary>
    [DataContract]
    public class SetUserIniValueResponse : ServiceResponse
    {
    }

    /// <summary>
    /// UserGroupType selects which kind of group a call addresses and recurs in the add, delete and
    /// assigned-user requests, so one set of messages serves each group kind; AllRoles appears only
    /// here.
    /// </summary>
    [DataContract]
    public class GetUserGroupsRequest : ServiceRequest
    {
        [DataMember]
        public bool AllRoles { get; set; }

        [DataMember]
        public Globals.DMS.UserGroupTypes UserGroupType { get; set; }
    }

    [DataContract]
    public class GetUserGroupsResponse : ServiceResponse
    {
        [DataMember]
        public List<Globals.DMS.UserGroup> UserGroups { get; set; }

        [DataMember]
        public string FirstUserRole { get; set; }
    }

    [DataContract]
    public class AddOrUpdateUserGroupsRequest : ServiceRequest
    {
        [DataMember]
        public List<Globals.DMS.UserGroup> UserGroups { get; set; }

        [DataMember]
        public Globals.DMS.UserGroupTypes UserGroupType { get; set; }
    }

    [DataContract]
    public class AddOrUpdateUserGroupsResponse : ServiceResponse
    {
    }

    /// <summary>
    /// Deletion sends the whole UserGroup object, whereas the assigned-user requests name a group
    /// only by a string.
    /// </summary>
    [DataContract]
    public class DeleteUserGroupRequest : ServiceRequest
    {
        [DataMember]
        public Globals.DMS.UserGroup UserGroup { get; set; }

        [DataMember]
        public Globals.DMS.UserGroupTypes UserGroupType { get; set; }
    }

    [DataContract]
    public class DeleteUserGroupResponse : ServiceResponse
    {
    }

    [DataContract]
    public class GetAssignedUsersRequest : ServiceRequest
    {
        [DataMember]
        public string UserGroup { get; set; }

        [DataMember]
        public Globals.DMS.UserGroupTypes UserGroupType { get; set; }
    }

    /// <summary>
    /// Returns two separate name lists for one group; UpdateAssignedUsersRequest sends back a
    /// single Users list keyed by the same group name and type.
    /// </summary>
    [DataContract]
    public class GetAssignedUsersResponse : ServiceResponse
    {
        [DataMember]
        public List<string> AvailableUsers { get; set; }

        [DataMember]
        public List<string> SelectedUsers { get; set; }
    }

    [DataContract]
    public class UpdateAssignedUsersRequest : ServiceRequest
    {
        [DataMember]
        public string UserGroup { get; set; }

        [DataMember]
        public Globals.DMS.UserGroupTypes UserGroupType { get; set; }

        [DataMember]
        public List<string> Users { get; set; }
    }

    [DataContract]
    public class UpdateAssignedUsersResponse : ServiceResponse
    {
    }

    /// <summary>
    /// Has no members of its own, like the Get requests for processes, text snippets and stamps;
    /// tasks and task results, by contrast, are fetched per parent GUID.
    /// </summary>
    [DataContract]
    public class GetUserUserGroupsRequest : ServiceRequest
    {
    }

    [DataContract]
    public class GetUserUserGroupsResponse : ServiceResponse
    {
        [DataMember]
        public List<Globals.DMS.UserUserGroup> UserUserGroups { get; set; }
    }

    [DataContract]
    public class GetProcessesRequest : ServiceRequest
    {
    }

    [DataContract]
    public class GetProcessesResponse : ServiceResponse
    {
        [DataMember]
        public List<Globals.DMS.Process> Processes { get; set; }
    }

    /// <summary>
    /// Adding and updating share one message and one list, so a single call can carry new and
    /// changed processes together; tasks, task results, text snippets and stamps follow the same
    /// shape.
    /// </summary>
    [DataContract]
    public class AddOrUpdateProcessesRequest : ServiceRequest
    {
        [DataMember]
        public List<Globals.DMS.Process> Processes { get; set; }
    }

    [DataContract]
    public class AddOrUpdateProcessesResponse : ServiceResponse
    {
    }

    [DataContract]
    public class DeleteProcessRequest : ServiceRequest
    {
        [DataMember]
        public Globals.DMS.Process Process { get; set; }
    }

    [DataContract]
    public class DeleteProcessResponse : ServiceResponse
    {
    }

    /// <summary>
    /// Tasks are fetched for one process picked by ProcessGuid, and task results in turn for one
    /// task by TaskGuid, so lookups go one level at a time from process to task to result.
    /// </summary>
    [DataContract]
    public class GetTasksRequest : ServiceRequest
    {
        [DataMember]
        public Guid ProcessGuid { get; set; }
    }

    [DataContract]
    public class GetTasksResponse : ServiceResponse
    {
        [DataMember]
        public List<Globals.DMS.TaskInfo> Tasks { get; set; }
    }

    [DataContract]
    public class AddOrUpdateTasksRequest : ServiceRequest
    {
        [DataMember]
        public List<Globals.DMS.TaskInfo> Tasks { get; set; }
    }

    [DataContract]
    public class AddOrUpdateTasksResponse : ServiceResponse
    {
    }

    [DataContract]
    public class DeleteTaskRequest : ServiceRequest
    {
        [DataMember]
        public Globals.DMS.TaskInfo Task { get; set; }
    }

    [DataContract]
    public class DeleteTaskResponse : ServiceResponse
    {
    }

    [DataContract]
    public class GetTaskResultsRequest : ServiceRequest
    {
        [DataMember]
        public Guid TaskGuid { get; set; }
    }

    [DataContract]
    public class GetTaskResultsResponse : ServiceResponse
    {
        [DataMember]
        public List<Globals.DMS.TaskResult> TaskResults { get; set; }
    }

    [DataContract]
    public class AddOrUpdateTaskResultsRequest : ServiceRequest
    {
        [DataMember]
        public List<Globals.DMS.TaskResult> TaskResults { get; set; }
    }

    [DataContract]
    public class AddOrUpdateTaskResultsResponse : ServiceResponse
    {
    }

    [DataContract]
    public class DeleteTaskResultRequest : ServiceRequest
    {
        [DataMember]
        public Globals.DMS.TaskResult TaskResult { get; set; }
    }

    [DataContract]
    public class DeleteTaskResultResponse : ServiceResponse
    {
    }

    [DataContract]
    public class GetTextSnippetsRequest : ServiceRequest
    {
    }

    [DataContract]
    public class GetTextSnippetsResponse : ServiceResponse
    {
        [DataMember]
        public List<Globals.DMS.TextSnippet> TextSnippets { get; set; }
    }

    [DataContract]
    public class AddOrUpdateTextSnippetsRequest : ServiceRequest
    {
        [DataMember]
        public List<Globals.DMS.TextSnippet> TextSnippets { get; set; }
    }

    [DataContract]
    public class AddOrUpdateTextSnippetsResponse : ServiceResponse
    {
    }

    [DataContract]
    public class DeleteTextSnippetRequest : ServiceRequest
    {
        [DataMember]
        public Globals.DMS.TextSnippet TextSnippet { get; set; }
    }

    [DataContract]
    public class DeleteTextSnippetResponse : ServiceResponse
    {
    }

    [DataContract]
    public class GetStampsRequest : ServiceRequest
    {
    }

    [DataContract]
    public class GetStampsResponse : ServiceResponse
    {
        [DataMember]
        public List<Globals.DMS.Stamp> Stamps { get; set; }
    }

    [DataContract]
    public class AddOrUpdateStampsRequest : ServiceRequest
    {
        [DataMember]
        public List<Globals.DMS.Stamp> Stamps { get; set; }
    }

    [DataContract]
    public class AddOrUpdateStampsResponse : ServiceResponse
    {
    }

    [DataContract]
    public class DeleteStampRequest : ServiceRequest
    {
        [DataMember]
        public Globals.DMS.Stamp Stamp { get; set; }
    }

    [DataContract]
    public class DeleteStampResponse : ServiceResponse
    {
    }
}
