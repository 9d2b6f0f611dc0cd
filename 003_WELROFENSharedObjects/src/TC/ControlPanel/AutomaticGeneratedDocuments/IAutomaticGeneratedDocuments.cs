/*
 * Declares a service contract with a single read operation, GetAutomaticGeneratedDocuments, which
 * exchanges one request object for one response object.
 */
namespace WELROFEN.SharedObjects.TC.ControlPanel.AutomaticGeneratedDocuments
{
    using System.ServiceModel;

    using WELROFEN.Globals.Web;

    [ServiceContract]
    [ServiceUrl("TC/ControlPanel/AutomaticGeneratedDocuments.svc")]
    public interface IAutomaticGeneratedDocuments : IBaseService
    {
        [OperationContract]
        GetAutomaticGeneratedDocumentsResponse GetAutomaticGeneratedDocuments(GetAutomaticGeneratedDocumentsRequest request);
    }
}
