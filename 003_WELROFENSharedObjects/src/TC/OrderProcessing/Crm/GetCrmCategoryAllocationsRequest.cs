/*
 * Request for the allocations of the category named in the Category string.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Crm
{
    [DataContract]
    public class GetCrmCategoryAllocationsRequest : ServiceRequest
    {
        [DataMember]
        public string Category { get; set; }
    }
}
