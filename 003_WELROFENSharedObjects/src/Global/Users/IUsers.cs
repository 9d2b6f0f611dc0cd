/*
 * WCF contract at Global/Users.svc, extending IBaseService, for user names, copying settings and
 * printer assignments between users, stock authorizations, and workgroup, BO and ini user
 * settings. An enum beside it names the kind of target a workgroup settings update addresses.
 */
using System.ServiceModel;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.Global.Users
{
    /// <summary>
    /// Service for working with the users
    /// </summary>
    [ServiceContract]
    [ServiceUrl("Global/Users.svc")]
    public interface IUsers : IBaseService
    {
        [OperationContract]
        GetUserNamesResponse GetUserNames(GetUserNamesRequest request);

        [OperationContract]
        CopyUserSettingsResponse CopyUserSettings(CopyUserSettingsRequest request);

        [OperationContract]
        CopyUserPrinterAssignmentResponse CopyUserPrinterAssignment(CopyUserPrinterAssignmentRequest request);

        /// <summary>
        /// Stock authorizations have a full set of get, add-or-update and delete operations.
        /// </summary>
        [OperationContract]
        GetUserStockAuthorizationResponse GetUserStockAuthorization(GetUserStockAuthorizationRequest request);

        [OperationContract]
        AddOrUpdateUserStockAuthorizationResponse AddOrUpdateUserStockAuthorization(AddOrUpdateUserStockAuthorizationRequest request);

        [OperationContract]
        DeleteUserStockAuthorizationResponse DeleteUserStockAuthorization(DeleteUserStockAuthorizationRequest request);

        /// <summary>
        /// Workgroup user settings are read and added-or-updated through separate operations, and
        /// there is no delete operation for them here.
        /// </summary>
        [OperationContract]
        GetWorkgroupUserSettingsResponse GetWorkgroupUserSettings(GetWorkgroupUserSettingsRequest request);

        [OperationContract]
        AddOrUpdateWorkgroupUserSettingsResponse AddOrUpdateWorkgroupUserSettings(AddOrUpdateWorkgroupUserSettingsRequest request);

        [OperationContract]
        UpdateUserSettingsResponse UpdateUserSettings(UpdateUserSettingsRequest request);

        [OperationContract]
        UpdateUsersBOSettingsResponse UpdateUsersBOSettings(UpdateUsersBOSettingsRequest request);

        [OperationContract]
        GetUserIniSettingsResponse GetUserIniSettings(GetUserIniSettingsRequest request);

        [OperationContract]
        AddOrUpdateUserIniSettingsResponse AddOrUpdateUserIniSettings(AddOrUpdateUserIniSettingsRequest request);
    }

    public enum UpdateWorkgroupUserSettingsType
    {
        /// <summary>
        /// Members have the implicit values Undefined 0, Workgroup 1, Username 2 and Department 3,
        /// so an unset field reads as Undefined, and reordering the members changes these numbers.
        /// </summary>
        Undefined,
        Workgroup,
        Username,
        Department
    }
}
