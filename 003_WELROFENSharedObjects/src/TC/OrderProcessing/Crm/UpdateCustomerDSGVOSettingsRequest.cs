/*
 * Request to store one customer's DSGVO settings, made up of its GDPRDeadlines and the
 * DoNotAnonymize flag, which defaults to false.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.DTO;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Crm
{
    [DataContract]
    public class UpdateCustomerDSGVOSettingsRequest : ServiceRequest
    {
        [DataMember]
        public long? CustomerNumber { get; set; }

        [DataMember]
        public GDPRDeadlines Deadlines { get; set; }

        [DataMember]
        public bool DoNotAnonymize { get; set; }
    }
}
