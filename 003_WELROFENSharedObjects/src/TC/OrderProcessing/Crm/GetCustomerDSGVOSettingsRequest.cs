/*
 * Asks for the GDPR settings of one customer, given by a nullable customer number.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Crm
{
    [DataContract]
    public class GetCustomerDSGVOSettingsRequest : ServiceRequest
    {
        [DataMember]
        public long? CustomerNumber { get; set; }
    }
}
