using System.ServiceModel;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.EDI.FinancialInterfaces
{
    /// <summary>
    /// Interface for additional programs for EDI data exchange
    /// </summary>
    [ServiceContract]
    [ServiceUrl("TC/AdditionalPrograms/EDI/FinancialInterfaces.svc")]
    public interface IFinancialInterfaces : IBaseService
    {
        /// <summary>
        /// GetFinancialAccountFormat
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        [OperationContract]
        GetFinancialAccountFormatResponse GetFinancialInterfaceAccountFormats(GetFinancialAccountFormatRequest request);
    }
}
