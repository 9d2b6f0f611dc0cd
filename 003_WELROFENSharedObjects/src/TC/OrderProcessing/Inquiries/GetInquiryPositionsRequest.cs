/*
 * Request contract with one nullable long member that identifies the inquiry whose positions are
 * requested.
 */
using System;
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Inquiries
{
    [DataContract]
    public class GetInquiryPositionsRequest : ServiceRequest
    {
        /// <summary>
        /// Index of the Inquiry
        /// </summary>
        [DataMember] 
        public long? InquiryInx { get; set; }
    }
}
