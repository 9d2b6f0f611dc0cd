/*
 * Declares the Edifact Desadv service contract, whose single ImportDesadvRE operation takes and
 * returns its own message types.
 */
using WELROFEN.Globals.Web;
using System.ServiceModel;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Edifact.Desadv
{
    [ServiceContract]
    [ServiceUrl("TC/AdditionalPrograms/Edifact/Desadv.svc")]
    public interface IDesadv : IBaseService
    {
        [OperationContract]
        ImportDesadvREResponse ImportDesadvRE(ImportDesadvRERequest request);
    }
}
