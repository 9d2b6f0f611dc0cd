/*
 * Request to save the DSGVO settings; it carries the same four members as
 * GetDSGVOSettingsResponse, so values read there map member for member onto this request.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.DTO;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Crm
{
    [DataContract]
    public class UpdateDSGVOSettingsRequest : ServiceRequest
    {
        [DataMember]
        public string AnonymizationText { get; set; }

        [DataMember]
        public GDPRDeadlines Deadlines { get; set; }

        [DataMember]
        public int? CustWithoutDocuments { get; set; }

        [DataMember]
        public int? CustWithoutOrders { get; set; }
    }
}
