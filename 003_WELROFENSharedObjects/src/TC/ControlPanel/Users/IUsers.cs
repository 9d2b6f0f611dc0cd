namespace WELROFEN.SharedObjects.TC.ControlPanel.Users
{
    using System.ServiceModel;

    using WELROFEN.Globals.Web;

    /// <summary>
    /// User group administration.
    /// </summary>
    [ServiceContract]
    [ServiceUrl("TC/ControlPanel/Users.svc")]
    public interface IUsers : IBaseService
    {
        /// <summary>
        /// Adds a user groups.
        /// </summary>
        /// <param name="request">
        /// The <see cref="AddOrUpdateUserGroupsRequest"/>.
        /// </param>
        /// <returns>
        /// The <see cref="AddOrUpdateUserGroupsResponse"/>.
        /// </returns>
        [OperationContract]
        AddOrUpdateUserGroupsResponse AddOrUpdateUserGroups(AddOrUpdateUserGroupsRequest request);

        /// <summary>
        /// Deletes selected user group.
        /// </summary>
        /// <param name="request">
        /// The <see cref="DeleteUserGroupRequest"/>.
        /// </param>
        /// <returns>
        /// The <see cref="DeleteUserGroupResponse"/>.
        /// </returns>
        [OperationContract]
        DeleteUserGroupResponse DeleteUserGroup(DeleteUserGroupRequest request);

        /// <summary>
        /// Gets user group data.
        /// </summary>
        /// <param name="request">
        /// The <see cref="GetUserGroupDataRequest"/>.
        /// </param>
        /// <returns>
        /// The <see cref="GetUserGroupDataResponse"/>.
        /// </returns>
        [OperationContract]
        GetUserGroupDataResponse GetUserGroupData(GetUserGroupDataRequest request);

        /// <summary>
        /// Updates user group data.
        /// </summary>
        /// <param name="request">
        /// The <see cref="UpdateUserGroupDataRequest"/>.
        /// </param>
        /// <returns>
        /// The <see cref="UpdateUserGroupDataResponse"/>.
        /// </returns>
        [OperationContract]
        UpdateUserGroupDataResponse UpdateUserGroupData(UpdateUserGroupDataRequest request);

        /// <summary>
        /// Copies user group.
        /// </summary>
        /// <param name="request">
        /// The <see cref="CopyUserGroupRequest"/>.
        /// </param>
        /// <returns>
        /// The <see cref="CopyUserGroupResponse"/>.
        /// </returns>
        [OperationContract]
        CopyUserGroupResponse CopyUserGroup(CopyUserGroupRequest request);

        /// <summary>
        /// Gets all user names.
        /// </summary>
        /// <param name="request">
        /// The <see cref="GetAllUserNamesRequest"/>.
        /// </param>
        /// <returns>
        /// The <see cref="GetAllUserNamesResponse"/>.
        /// </returns>
        [OperationContract]
        GetAllUserNamesResponse GetAllUserNames(GetAllUserNamesRequest request);
    }
}
