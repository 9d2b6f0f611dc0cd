/*
 * Request that carries category allocations to add or update, packed as a compressed DataSet byte
 * array.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Crm
{
    [DataContract]
    public class AddOrUpdateCrmCategoryAllocationsRequest : ServiceRequest
    {
        [DataMember]
        public byte[] CompressedDataSet { get; set; }
    }
}
