namespace WELROFEN.SharedObjects.TC.Dms
{
    using System.ServiceModel;

    using WELROFEN.Globals.Web;

    /// <summary>
    /// Represents the 'DocumentExplorer' service contract.
    /// </summary>
    [ServiceContract]
    [ServiceUrl("TC/Dms/DocumentExplorer.svc")]
    public interface IDocumentExplorer : IBaseService
    {
        /// <summary>
        /// Updates the entry for this content and own document.
        /// </summary>
        /// <param name="request">include all relevant data.</param>
        /// <returns>Ok.</returns>
        [OperationContract]
        AssignOrUpdateFileResponse AssignOrUpdateFile(AssignOrUpdateFileRequest request);
    }
}
