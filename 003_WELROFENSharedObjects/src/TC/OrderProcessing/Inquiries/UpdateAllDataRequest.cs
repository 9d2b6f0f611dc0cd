using WELROFEN.Globals.Web;
using WELROFEN.Globals.WorkFlow;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Inquiries
{
    /// <summary>
    /// Request object for data update
    /// </summary>
    [DataContract]
    public class UpdateAllDataRequest : AutomatedTaskServiceRequest
    {
        /// <summary>
        /// True if a new Inquiry should be created, otherwise False
        /// </summary>
        [DataMember]
        public bool IsNewInquiry { get; set; }

        
        /// <summary>
        /// Defines the new state of the dataset
        /// </summary>
        [DataMember]
        public byte[] dsSaveCompressed { get; set; }
    }
}
