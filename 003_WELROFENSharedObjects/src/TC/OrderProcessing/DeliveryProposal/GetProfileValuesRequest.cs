/*
 * Asks for the stored filter values of the profile given by ProfileNumber.
 */
namespace WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryProposal
{
    using WELROFEN.Globals.Web;
    using System.Runtime.Serialization;

    [DataContract]
    public class GetProfileValuesRequest : ServiceRequest
    {
        [DataMember]
        public long? ProfileNumber { get; set; }
    }
}
