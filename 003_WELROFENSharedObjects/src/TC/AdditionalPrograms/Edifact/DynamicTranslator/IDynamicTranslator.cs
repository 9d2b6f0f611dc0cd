/*
 * Declares the Edifact dynamic translator contract, whose GetValue operation returns a value for a
 * request; WELROFEN.Globals.Web is imported inside the namespace.
 */
using System.ServiceModel;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Edifact.DynamicTranslator
{
    using WELROFEN.Globals.Web;

    [ServiceContract]
    [ServiceUrl("TC/AdditionalPrograms/Edifact/DynamicTranslator.svc")]
    public interface IDynamicTranslator : IBaseService
    {
        [OperationContract]
        GetValueResponse GetValue(GetValueRequest request);
    }
}
