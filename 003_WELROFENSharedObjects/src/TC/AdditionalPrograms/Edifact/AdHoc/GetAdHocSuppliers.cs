/*
 * Contracts for looking up ad hoc suppliers by supplier, purchase order or item number, each of
 * which is optional. The response returns two byte arrays, one for the main data set and one for
 * the items, plus a nullable main supplier number.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Edifact.AdHoc
{
    [DataContract]
    public class GetAdHocSuppliersRequest : ServiceRequest
    {
        [DataMember]
        public long? SupplierNumber { get; set; }
        [DataMember]
        public long? PurchaseOrderNumber { get; set; }
        [DataMember]
        public string ItemNumber { get; set; }
    }

    [DataContract]
    public class GetAdHocSuppliersResponse : ServiceResponse
    {
        [DataMember]
        public byte[] CompressedDataSet { get; set; }
        [DataMember]
        public byte[] CompressedItemsDataSet { get; set; }
        [DataMember]
        public long? MainSupplierNumber { get; set; }

    }
}
