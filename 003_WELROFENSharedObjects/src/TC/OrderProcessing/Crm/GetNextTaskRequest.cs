/*
 * Request for the next task of the user named in the USER string.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Crm
{
    [DataContract]
    public class GetNextTaskRequest : ServiceRequest
    {
        [DataMember]
        public string USER { get; set; }
    }
}
