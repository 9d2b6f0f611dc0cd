/*
 * Request to transfer a time recording; RapPosIndex, ProcessNumber and TaskNumber are all
 * nullable, so the sender supplies only the ones that apply.
 */
using WELROFEN.Globals.DTO;
using System.Runtime.Serialization;
using WELROFEN.Globals.WorkFlow;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Crm
{
    [DataContract]
    public class TransferTimeRecordingRequest : ServiceRequest
    {
        [DataMember]
        public long? RapPosIndex { get; set; }

        [DataMember]
        public long? ProcessNumber { get; set; }

        [DataMember]
        public long? TaskNumber { get; set; }
    }
}
