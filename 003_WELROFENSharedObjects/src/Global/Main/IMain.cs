/*
 * WCF contract at Global/Main.svc that groups server info, reading and saving system settings,
 * error reports, user and organisational unit data, session info, folder access checks, file
 * upload, download and delete, VAT rate updates and a DMS database version query.
 */
using System.ServiceModel;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.Global.Main
{
    /// <summary>
    /// Display name and version number of the web server
    /// </summary>
    [ServiceContract]
    [ServiceUrl("Global/Main.svc")]
    public interface IMain : IBaseService
    {
        [OperationContract]
        GetServerInfoResponse GetServerInfo(GetServerInfoRequest request);

        [OperationContract]
        ReadSystemsettingsResponse ReadSystemSettings(ReadSystemsettingsRequest request);

        [OperationContract]
        SaveSystemSettingsResponse SaveSystemSettings(SaveSystemSettingsRequest request);

        [OperationContract]
        SaveErrorReportResponse SaveErrorReport(SaveErrorReportRequest request);

        [OperationContract]
        GetUserDataResponse GetUserData(GetUserDataRequest request);

        [OperationContract]
        FirstTaskCenterStartResponse FirstTaskCenterStart(FirstTaskCenterStartRequest request);

        /// <summary>
        /// Returns the general ServiceResponse rather than a dedicated response type, as UploadFile
        /// and DeleteFile also do.
        /// </summary>
        [OperationContract]
        ServiceResponse UpdateVatRates(UpdateVatRateRequest request);

        [OperationContract]
        GetOrganisationalUnitsDataResponse GetOrganisationalUnitsData(GetOrganisationalUnitsDataRequest request);

        [OperationContract]
        GetSessionsInfoResponse GetSessionsInfo(GetSessionsInfoRequest request);

        [OperationContract]
        CanAccessFolderResponse CanAccessFolder(CanAccessFolderRequest request);

        /// <summary>
        /// Unlike the other operations, the file calls take bare parameters: the full path as a
        /// string and, for an upload, the whole file as one byte array inside a single message.
        /// </summary>
        [OperationContract]
        ServiceResponse UploadFile(string fullPath, byte[] file);

        /// <summary>
        /// Returns the raw bytes without a response wrapper, so no status field travels beside the
        /// content.
        /// </summary>
        [OperationContract]
        byte[] DownloadFile(string fullPath);

        [OperationContract]
        ServiceResponse DeleteFile(string fullPath);

        [OperationContract]
        GetDMSDatabaseVersionResponse GetDMSDatabaseVersion(GetDMSDatabaseVersionRequest request);

        [OperationContract]
        void TestMethod();
    }
}
