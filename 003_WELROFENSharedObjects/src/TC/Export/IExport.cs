namespace WELROFEN.SharedObjects.TC.Export
{
    using WELROFEN.Globals;
    using WELROFEN.Globals.Web;

    using System.ServiceModel;

    /// <summary>
    /// Export contract. Each operation has its own request and response types.
    /// </summary>
    [ServiceContract]
    [ServiceUrl("TC/Export/Export.svc")]
    public interface IExport : IBaseService
    {
        /// <summary>
        /// <para>Create XML and XLS files in the Db-Directory.</para>
        /// <para>Please choose with the Parameter 'xls' between an XLS file or XML file.</para>
        /// </summary>
        /// <param name="request">The <see cref="CreateDmsXmlNamedFileRequest"/>.</param>
        /// <returns>filename</returns>
        [OperationContract]
        CreateDmsXmlNamedFileResponse CreateDmsXmlNamedFile(CreateDmsXmlNamedFileRequest request);

        /// <summary>
        /// Sends the SMS.
        /// </summary>
        /// <param name="request">The <see cref="SendSMSRequest"/>.</param>
        /// <returns>The <see cref="SendSMSResponse"/>.</returns>
        [OperationContract]
        SendSMSResponse SendSMS(SendSMSRequest request);

        /// <summary>
        /// JalnonoExportOrder and CancelJalnonoExport are a pair. Cancel works on an export that
        /// JalnonoExportOrder started.
        /// </summary>
        [OperationContract]
        JalnonoExportOrderResponse JalnonoExportOrder(JalnonoExportOrderRequest request);

        [OperationContract]
        CancelJalnonoExportResponse CancelJalnonoExport(CancelJalnonoExportRequest request);

        /// <summary>
        /// Returns order positions for export, as used by the export operations above.
        /// </summary>
        [OperationContract]
        GetOrderPositionsResponse GetOrderPositions(GetOrderPositionsRequest request);
    }
}
