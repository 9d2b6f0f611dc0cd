/*
 * Declares the Edifact activity service contract, whose single operation returns activity data for
 * a GetActivityRequest.
 */
using WELROFEN.Globals.Web;
using System.ServiceModel;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Edifact.Activity
{
    [ServiceContract]
    [ServiceUrl("TC/AdditionalPrograms/Edifact/Activity.svc")]
    public interface IActivity : IBaseService
    {
        [OperationContract]
        GetActivityResponse GetActivity(GetActivityRequest request);
    }
}
