/*
 * Returns the new profile number as a nullable long, which can arrive as null.
 */
namespace WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryProposal
{
    using WELROFEN.Globals.Web;
    using System.Runtime.Serialization;

    [DataContract]
    public class GetNewProfileNumberResponse : ServiceResponse
    {
        [DataMember]
        public long? ProfileNumber { get; set; }
    }
}
