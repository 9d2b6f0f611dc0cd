/*
 * Declares the WCF contract tagged with DMS/Common.svc. It covers operations for system settings,
 * document types, keywords, users and privileges, labels, user groups, processes, tasks, text
 * snippets, layouts and stamps. Every operation takes one request object and returns one response
 * object of its own type: the caller builds the request, invokes the proxy method and reads the
 * matching response. The interface also inherits whatever IBaseService declares. The contract
 * itself sets no order of calls.
 */
using System.ServiceModel;
using WELROFEN.Globals.Web;


namespace WELROFEN.SharedObjects.DMS.Common
{
    /// <summary>
    /// ServiceContract has no Name, so the contract is known on the wire as ICommon, and each
    /// OperationContract without a Name uses the method name. Renaming either changes what existing
    /// clients must call.
    /// </summary>
    [ServiceContract]
    [ServiceUrl("DMS/Common.svc")]
    public interface ICommon : IBaseService
    {
        /// <summary>
        /// The operation is named ReadSystemSettingsDataSet while its message types are named Get.
        /// Clients address it by the method name, not by the request type name.
        /// </summary>
        [OperationContract]
        GetSystemSettingsResponse ReadSystemSettingsDataSet(GetSystemSettingsRequest request);

        [OperationContract]
        UpdateSystemSettingsResponse UpdateSystemSettings(UpdateSystemSettingsRequest request);

        /// <summary>
        /// Scan settings have their own update operation and request type, separate from
        /// UpdateSystemSettings.
        /// </summary>
        [OperationContract]
        UpdateScanSystemSettingsResponse UpdateScanSystemSettings(UpdateScanSystemSettingsRequest request);

        /// <summary>
        /// Document types, keywords and document keywords each follow the same pattern. There is a
        /// Get, an AddOrUpdate whose request name is plural, and a Delete whose request name is
        /// singular.
        /// </summary>
        [OperationContract]
        GetDocumentTypesResponse GetDocumentTypes(GetDocumentTypesRequest request);

        [OperationContract]
        GetDocumentTypeResponse GetDocumentType(GetDocumentTypeRequest request);

        [OperationContract]
        AddOrUpdateDocumentTypesResponse AddOrUpdateDocumentTypes(AddOrUpdateDocumentTypesRequest request);

        [OperationContract]
        DeleteDocumentTypeResponse DeleteDocumentType(DeleteDocumentTypeRequest request);


        [OperationContract]
        GetKeywordsResponse GetKeywords(GetKeywordsRequest request);

        [OperationContract]
        AddOrUpdateKeywordsResponse AddOrUpdateKeywords(AddOrUpdateKeywordsRequest request);

        [OperationContract]
        DeleteKeywordResponse DeleteKeyword(DeleteKeywordRequest request);


        [OperationContract]
        GetDocumentKeywordsResponse GetDocumentKeywords(GetDocumentKeywordsRequest request);

        [OperationContract]
        AddOrUpdateDocumentKeywordsResponse AddOrUpdateDocumentKeywords(AddOrUpdateDocumentKeywordsRequest request);

        [OperationContract]
        DeleteDocumentKeywordResponse DeleteDocumentKeyword(DeleteDocumentKeywordRequest request);


        /// <summary>
        /// ReadErpSystemSettingsDataSet, like ReadSystemSettingsDataSet, is named Read while its
        /// message types are named Get.
        /// </summary>
        [OperationContract]
        ValidatingErpValueResponse ValidatingErpValue(ValidatingErpValueRequest request);

        [OperationContract]
        GetErpSystemSettingsResponse ReadErpSystemSettingsDataSet(GetErpSystemSettingsRequest request);

        /// <summary>
        /// User operations split deletion by scope into user, key privileges, document privileges
        /// and company, each with its own request type.
        /// </summary>
        [OperationContract]
        GetUserPrivilegesResponse GetUserPrivileges(GetUserPrivilegesRequest request);

        [OperationContract]
        GetUsersResponse GetUsers(GetUsersRequest request);

        [OperationContract]
        AddUserResponse AddUser(AddUserRequest request);

        [OperationContract]
        DeleteUserResponse DeleteUser(DeleteUserRequest request);

        [OperationContract]
        AddErpUsersResponse AddErpUsers(AddErpUsersRequest request);

        [OperationContract]
        ChangeUserPasswordResponse ChangeUserPassword(ChangeUserPasswordRequest request);

        [OperationContract]
        UpdateUserPrivilegesResponse UpdateUserPrivileges(UpdateUserPrivilegesRequest request);

        [OperationContract]
        DeleteUserKeyPrivilegesResponse DeleteUserKeyPrivileges(DeleteUserKeyPrivilegesRequest request);

        [OperationContract]
        DeleteUserDocumentPrivilegesResponse DeleteUserDocumentPrivileges(DeleteUserDocumentPrivilegesRequest request);

        [OperationContract]
        DeleteUserCompanyResponse DeleteUserCompany(DeleteUserCompanyRequest request);


        [OperationContract]
        GetLabelsResponse GetLabels(GetLabelsRequest request);

        [OperationContract]
        AddOrUpdateLabelsResponse AddOrUpdateLabels(AddOrUpdateLabelsRequest request);

        [OperationContract]
        DeleteLabelResponse DeleteLabel(DeleteLabelRequest request);


        /// <summary>
        /// Printing labels is an operation of its own, apart from the Get, AddOrUpdate and Delete
        /// label operations, and takes its own request type.
        /// </summary>
        [OperationContract]
        PrintLabelsResponse PrintLabels(PrintLabelsRequest request);


        [OperationContract]
        GetScanDirectoriesResponse GetScanDirectories(GetScanDirectoriesRequest request);

        [OperationContract]
        GetDatabaseByAliasResponse GetDatabaseByAlias(GetDatabaseByAliasRequest request);

        [OperationContract]
        NewIndexResponse NewIndex(NewIndexRequest request);


        [OperationContract]
        GetLoginUsersResponse GetLoginUsers(GetLoginUsersRequest request);


        /// <summary>
        /// User group maintenance comes first. The link between users and groups is then read from
        /// both sides, through GetAssignedUsers and GetUserUserGroups.
        /// </summary>
        [OperationContract]
        GetUserGroupsResponse GetUserGroups(GetUserGroupsRequest request);

        [OperationContract]
        AddOrUpdateUserGroupsResponse AddOrUpdateUserGroups(AddOrUpdateUserGroupsRequest request);

        [OperationContract]
        DeleteUserGroupResponse DeleteUserGroup(DeleteUserGroupRequest request);


        [OperationContract]
        GetAssignedUsersResponse GetAssignedUsers(GetAssignedUsersRequest request);

        [OperationContract]
        UpdateAssignedUsersResponse UpdateAssignedUsers(UpdateAssignedUsersRequest request);

        [OperationContract]
        GetUserUserGroupsResponse GetUserUserGroups(GetUserUserGroupsRequest request);


        /// <summary>
        /// Processes, tasks, task results and text snippets repeat the Get, AddOrUpdate and Delete
        /// pattern used above.
        /// </summary>
        [OperationContract]
        GetProcessesResponse GetProcesses(GetProcessesRequest request);

        [OperationContract]
        AddOrUpdateProcessesResponse AddOrUpdateProcesses(AddOrUpdateProcessesRequest request);

        [OperationContract]
        DeleteProcessResponse DeleteProcess(DeleteProcessRequest request);


        [OperationContract]
        GetTasksResponse GetTasks(GetTasksRequest request);

        [OperationContract]
        AddOrUpdateTasksResponse AddOrUpdateTasks(AddOrUpdateTasksRequest request);

        [OperationContract]
        DeleteTaskResponse DeleteTask(DeleteTaskRequest request);


        [OperationContract]
        GetTaskResultsResponse GetTaskResults(GetTaskResultsRequest request);

        [OperationContract]
        AddOrUpdateTaskResultsResponse AddOrUpdateTaskResults(AddOrUpdateTaskResultsRequest request);

        [OperationContract]
        DeleteTaskResultResponse DeleteTaskResult(DeleteTaskResultRequest request);


        [OperationContract]
        GetTextSnippetsResponse GetTextSnippets(GetTextSnippetsRequest request);

        [OperationContract]
        AddOrUpdateTextSnippetsResponse AddOrUpdateTextSnippets(AddOrUpdateTextSnippetsRequest request);

        [OperationContract]
        DeleteTextSnippetResponse DeleteTextSnippet(DeleteTextSnippetRequest request);


        /// <summary>
        /// SaveLayout and LoadLayout form a pair. The delete operation is named DeleteLayouts while
        /// its request and response types are singular, and clients must use the plural method
        /// name.
        /// </summary>
        [OperationContract]
        SaveLayoutResponse SaveLayout(SaveLayoutRequest request);

        [OperationContract]
        LoadLayoutResponse LoadLayout(LoadLayoutRequest request);

        [OperationContract]
        DeleteLayoutResponse DeleteLayouts(DeleteLayoutRequest request);

        [OperationContract]
        RefreshERPDocumentKeywordsResponse RefreshERPDocumentKeywords(RefreshERPDocumentKeywordsRequest request);

        [OperationContract]
        LogbookResponse Logbook(LogbookRequest request);

        /// <summary>
        /// GetUserIniValue and SetUserIniValue form a read and write pair through separate request
        /// types.
        /// </summary>
        [OperationContract]
        GetUserIniValueResponse GetUserIniValue(GetUserIniValueRequest request);

        [OperationContract]
        SetUserIniValueResponse SetUserIniValue(SetUserIniValueRequest request);

        [OperationContract]
        GetErpUserDataResponse GetErpUserData(GetErpUserDataRequest request);

        /// <summary>
        /// Stamps close the contract with the same Get, AddOrUpdate and Delete pattern.
        /// </summary>
        [OperationContract]
        GetStampsResponse GetStamps(GetStampsRequest request);

        [OperationContract]
        AddOrUpdateStampsResponse AddOrUpdateStamps(AddOrUpdateStampsRequest request);

        [OperationContract]
        DeleteStampResponse DeleteStamp(DeleteStampRequest request);
    }
}
