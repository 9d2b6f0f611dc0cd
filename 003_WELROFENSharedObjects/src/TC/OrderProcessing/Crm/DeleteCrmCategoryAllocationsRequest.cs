/*
 * Request to delete category allocations, listed by their indexes in Indexe; an empty list names
 * none.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Crm
{
    [DataContract]
    public class DeleteCrmCategoryAllocationsRequest : ServiceRequest
    {
        [DataMember]
        public List<long> Indexe { get; set; }
    }
}
