/*
 * Asks for an anonymization query for one customer; the number is nullable, so it may be left out.
 */
namespace WELROFEN.SharedObjects.TC.OrderProcessing.Crm
{
    using WELROFEN.Globals.Web;
    using System.Runtime.Serialization;

    [DataContract]
    public class CreateAnonymizationQueryRequest : ServiceRequest
    {
        [DataMember]
        public long? CustomerNumber { get; set; }
    }
}
