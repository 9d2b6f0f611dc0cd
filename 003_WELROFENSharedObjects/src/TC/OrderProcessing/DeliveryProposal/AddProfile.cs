/*
 * Request and response for adding a delivery proposal profile: the request carries one ProfileKey,
 * and the response adds nothing to its ServiceResponse base.
 */
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryProposal
{
    [System.Runtime.Serialization.DataContractAttribute]
    public class AddProfileRequest : ServiceRequest
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ProfileKey Profile { get; set; }

    }
    [System.Runtime.Serialization.DataContractAttribute]
    public class AddProfileResponse : ServiceResponse
    {
    }
}
