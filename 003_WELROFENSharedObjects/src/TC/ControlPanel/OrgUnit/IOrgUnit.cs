namespace WELROFEN.SharedObjects.TC.ControlPanel.OrgUnit
{
    using System.ServiceModel;

    using WELROFEN.Globals.Web;

    /// <summary>
    /// Represents the 'OrgUnit' service contract.
    /// </summary>
    [ServiceContract]
    [ServiceUrl("TC/ControlPanel/OrgUnit.svc")]
    public interface IOrgUnit : IBaseService
    {
        /// <summary>
        /// Gets the organisation unit company interface settings defined in the company profile.
        /// </summary>
        /// <param name="request">
        /// Includes the organisation unit index.
        /// </param>
        /// <returns>
        /// Includes all relevant organisation unit company interface settings.
        /// </returns>
        [OperationContract]
        GetOrgUnitCompanyInterfaceSettingsResponse GetOrgUnitCompanyInterfaceSettings(
            GetOrgUnitCompanyInterfaceSettingsRequest request);

        /// <summary>
        /// Saves the organisation unit company interface settings defined in the company profile.
        /// </summary>
        /// <param name="request">
        /// Includes the organisation unit index and settings.
        /// </param>
        /// <returns>
        /// Includes all relevant organisation unit company interface settings.
        /// </returns>
        [OperationContract]
        UpdateOrgUnitCompanyInterfaceSettingsResponse UpdateOrgUnitCompanyInterfaceSettings(
            UpdateOrgUnitCompanyInterfaceSettingsRequest request);

        /// <summary>
        /// Changes the account data index of an organisation unit. IAccountData has no operation
        /// for this.
        /// </summary>
        [OperationContract]
        UpdateAccountDataIndexResponse UpdateAccountDataIndex(
            UpdateAccountDataIndexRequest request);
    }
}
