/*
 * Returns supplier Boni data in the single byte array member CompressedDataSet.
 */
namespace WELROFEN.SharedObjects.MasterData.Suppliers
{
    using System.Runtime.Serialization;

    using WELROFEN.Globals.Web;

    [DataContract]
    public class GetSupplierBoniResponse : ServiceResponse
    {
        [DataMember]
        public byte[] CompressedDataSet { get; set; }
    }
}
