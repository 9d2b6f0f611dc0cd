/*
 * Declares the Edifact EPost management contract, whose only operation returns the EPost invoice
 * letters for a request.
 */
using WELROFEN.Globals.Web;
using System.ServiceModel;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Edifact.EPostManagement
{
    [ServiceContract]
    [ServiceUrl("TC/AdditionalPrograms/Edifact/EPostManagement.svc")]
    public interface IEPostManagement : IBaseService
    {
        [OperationContract]
        GetEPostInvoiceLettersResponse GetEPostInvoiceLetters(GetEPostInvoiceLettersRequest request);
    }
}
