/*
 * Reply with the DSGVO settings, which are the anonymization text, two nullable integer settings
 * and the GDPRDeadlines; UpdateDSGVOSettingsRequest sends these same four members back.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;
using WELROFEN.Globals.DTO;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Crm
{
    [DataContract]
    public class GetDSGVOSettingsResponse : ServiceResponse
    {
        [DataMember]
        public string AnonymizationText { get; set; }

        [DataMember]
        public int? CustWithoutDocuments { get; set; }

        [DataMember]
        public int? CustWithoutOrders { get; set; }

        [DataMember]
        public GDPRDeadlines Deadlines { get; set; }
    }
}
