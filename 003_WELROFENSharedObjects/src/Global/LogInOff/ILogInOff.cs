/*
 * WCF contract at Global/LogInOff.svc for login, license-key and database lookups, initial user
 * info, password changes, and creating and deleting users. Every operation except GetDatabaseNames
 * takes a request object; that one has no parameters.
 */
using System;
using System.ServiceModel;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.Global.LogInOff
{
    /// <summary>
    /// Business Layer for validating windows and database connection, for passwords and for user updates
    /// </summary>
    [ServiceContract]
    [ServiceUrl("Global/LogInOff.svc")]
    public interface ILogInOff : IBaseService
    {
        [OperationContract]
        LoginResponse Login(LoginRequest request);

        [OperationContract]
        GetLicenseKeyResponse GetLicenseKey(GetLicenseKeyRequest request);

        /// <summary>
        /// Still exposed as an operation, so clients can keep calling it, but the Obsolete
        /// attribute makes compiled callers warn and points them to GetDatabaseList.
        /// </summary>
        [OperationContract]
        [Obsolete("Max am 1.7.2015: Bitte für das neue Lizenzmanagement GetDatabaseList() verwenden!")]
        GetDatabaseNamesResponse GetDatabaseNames();

        [OperationContract]
        GetDatabaseListResponse GetDatabaseList(GetDatabaseListRequest request);

        [OperationContract]
        GetInitialUserInfoResponse GetInitialUserInfo(GetInitialUserInfoRequest request);

        [OperationContract]
        ChangePasswordResponse ChangePassword(ChangePasswordRequest request);

        /// <summary>
        /// The contract names for these three user operations are Create, Delete and
        /// DeletePassword, not the user-suffixed type names, and clients call them under those
        /// names.
        /// </summary>
        [OperationContract]
        CreateUserResponse Create(CreateUserRequest request);

        [OperationContract]
        DeleteUserResponse Delete(DeleteUserRequest request);

        [OperationContract]
        DeleteUserPasswordResponse DeletePassword(DeleteUserPasswordRequest request);
    }
}
