/*
 * Sends a supplier's data in the byte array CompressedDataSet, along with a nullable supplier
 * number that identifies the supplier.
 */
namespace WELROFEN.SharedObjects.MasterData.Suppliers
{
    using System.Runtime.Serialization;

    using WELROFEN.Globals.Web;
    
    [DataContract]
    public class AddOrUpdateSupplierRequest : ServiceRequest
    {
        [DataMember]
        public long? SupplierNumber { get; set; }

        [DataMember]
        public byte[] CompressedDataSet { get; set; }
    }
}
