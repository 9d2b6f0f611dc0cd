namespace WELROFEN.SharedObjects.MasterData.Devices
{
    using WELROFEN.Globals.Web;
    using System.ServiceModel;
    using System.Xml.Serialization;

    /// <summary>
    /// Defines all service methods of the devices service
    /// </summary>
    [ServiceContract]
    [ServiceUrlAttribute("TC/MasterData/Devices.svc")]
    public interface IDevices : IBaseService
    {
        #region Methods

        #region NewDeviceFromRapidCreation

        /// <summary>
        /// Insert a new Device (Create via Rapid Creation)
        /// </summary>
        [OperationContract]
        NewDeviceFromRapidCreationResponse NewDeviceFromRapidCreation(NewDeviceFromRapidCreationRequest request);

        #endregion


        /// <summary>
        /// Plain request/response operation on the devices contract, in the same pattern as the
        /// documented operations around it.
        /// </summary>
        [OperationContract]
        GetDevicesResponse GetDevices(GetDevicesRequest request);


        #region AddOrUpdateDevices

        /// <summary>
        /// Add or update devices
        /// </summary>
        [OperationContract]
        AddOrUpdateDevicesResponse AddOrUpdateDevices(AddOrUpdateDevicesRequest request);
        #endregion AddOrUpdateDevices

        #region AddOrUpdateSubstituteParts

        /// <summary>
        /// Add or update substitute parts
        /// </summary>
        [OperationContract]
        AddOrUpdateSubstitutePartsResponse AddOrUpdateSubstituteParts(AddOrUpdateSubstitutePartsRequest request);

        #endregion


        #region GetModelsForDevices

        /// <summary>
        /// Get the models for devices
        /// </summary>
        [OperationContract]
        GetModelsForDevicesResponse GetModelsForDevices(GetModelsForDevicesRequest request);
        #endregion

        #region GetDeviceForModel

        /// <summary>
        /// Get the devices for a specific model
        /// </summary>
        [OperationContract]
        GetDeviceForModelResponse GetDeviceForModel(GetDeviceForModelRequest request);
        #endregion

        #region GetAllDevices

        /// <summary>
        /// Get the devices with all model assignments
        /// </summary>
        [OperationContract]
        GetAllDevicesResponse GetAllDevices(GetAllDevicesRequest request);
        #endregion

        #region ChangeCustomerNumberOfDevice

        /// <summary>
        /// Change the customer number of the device
        /// </summary>
        [OperationContract]
        ChangeCustomerNumberOfDeviceResponse ChangeCustomerNumberOfDevice(ChangeCustomerNumberOfDeviceRequest request);
        #endregion


        #endregion
    }
}
