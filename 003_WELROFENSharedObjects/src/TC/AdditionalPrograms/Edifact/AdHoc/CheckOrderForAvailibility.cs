/*
 * Contracts for checking an order's availability. The request names an order index, an optional
 * limit in delivery days, an ad hoc inquiry flag and that check's sign codes as integers. The
 * response gives a single OK flag and a list of error texts.
 */
using WELROFEN.Globals.Web;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Edifact.AdHoc
{
    [DataContract]
    public class CheckOrderForAvailibilityRequest : ServiceRequest
    {
        [DataMember]
        public long? OrderIndex { get; set; }
        [DataMember]
        public int? MaxDeliveryDays { get; set; }
        [DataMember]
        public bool AdHocInquiryAvailibility { get; set; }
        [DataMember]
        public List<int> AdHocAvailibilitySigns { get; set; }
    }

    [DataContract]
    public class CheckOrderForAvailibilityResponse : ServiceResponse
    {
        [DataMember]
        public bool OK { get; set; }
        [DataMember]
        public List<string> Errors { get; set; }
    }
}
