/*
 * Returns the customer's GDPRDeadlines together with a DoNotAnonymize flag; any deadline inside
 * may itself be null.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Crm
{
    [DataContract]
    public class GetCustomerDSGVOSettingsResponse : ServiceResponse
    {
        [DataMember]
        public GDPRDeadlines Deadlines { get; set; }

        [DataMember]
        public bool DoNotAnonymize { get; set; }
    }
}
