/*
 * Declares a service contract with a read operation and a write operation for company texts,
 * GetCompanyTexts and SaveCompanyTexts, each with its own request and response types.
 */
namespace WELROFEN.SharedObjects.TC.ControlPanel.CompanyTexts
{
    using System.ServiceModel;

    using WELROFEN.Globals.Web;

    [ServiceContract]
    [ServiceUrl("TC/ControlPanel/CompanyTexts.svc")]
    public interface ICompanyTexts : IBaseService
    {
        [OperationContract]
        GetCompanyTextsResponse GetCompanyTexts(GetCompanyTextsRequest request);

        [OperationContract]
        SaveCompanyTextsResponse SaveCompanyTexts(SaveCompanyTextsRequest request);
    }
}
