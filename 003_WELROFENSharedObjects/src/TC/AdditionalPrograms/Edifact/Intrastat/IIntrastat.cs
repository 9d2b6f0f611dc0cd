/*
 * Declares the Edifact Intrastat service: reading and updating settings, reading data, and
 * managing reports. Report calls cover creating, reading and deleting reports, adding, updating
 * and deleting their positions, compression and export.
 */
using System.ServiceModel;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Edifact.Intrastat
{
    [ServiceContract]
    [ServiceUrl("TC/AdditionalPrograms/Edifact/Intrastat.svc")]
    public interface IIntrastat : IBaseService
    {
        /// <summary>
        /// Takes no request and returns nothing; it is not marked one-way, so a WCF caller still
        /// waits for the reply.
        /// </summary>
        [OperationContract]
        void TestMethod();
        [OperationContract]
        GetSettingsResponse GetSettings(GetSettingsRequest request);
        [OperationContract]
        UpdateSettingsResponse UpdateSettings(UpdateSettingsRequest request);
        [OperationContract]
        GetDataResponse GetData(GetDataRequest request);
        [OperationContract]
        CreateReportResponse CreateReport(CreateReportRequest request);
        [OperationContract]
        GetReportResponse GetReport(GetReportRequest request);
        [OperationContract]
        DeleteReportResponse DeleteReport(DeleteReportRequest request);
        /// <summary>
        /// One call both adds new report positions and updates existing ones.
        /// </summary>
        [OperationContract]
        AddOrUpdateReportPositionsResponse AddOrUpdateReportPositions(AddOrUpdateReportPositionsRequest request);
        [OperationContract]
        DeletePositionsResponse DeletePositions(DeletePositionsRequest request);
        [OperationContract]
        CompressionReportResponse CompressionReport(CompressionReportRequest request);
        [OperationContract]
        ExportReportResponse ExportReport(ExportReportRequest request);
    }
}
