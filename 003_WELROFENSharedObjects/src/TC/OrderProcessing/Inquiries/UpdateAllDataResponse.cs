using WELROFEN.Globals.Web;
using WELROFEN.Globals.WorkFlow;
using System.Runtime.Serialization;
using WELROFEN.Globals;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Inquiries
{
    /// <summary>
    /// Response object for the update data method
    /// </summary>
    [DataContract]
    public class UpdateAllDataResponse : AutomatedTaskServiceResponse
    {
        /// <summary>
        /// True if the server side data is different to the delivered data
        /// </summary>
        [DataMember]
        public bool DataModified { get; set; }
    }
}
