/*
 * Returns the Boni overview in the single byte array member CompressedDataSet.
 */
namespace WELROFEN.SharedObjects.MasterData.Suppliers
{
    using System.Runtime.Serialization;

    using WELROFEN.Globals.Web;

    [DataContract]
    public class GetSupplierBoniOverviewResponse : ServiceResponse
    {
        [DataMember]
        public byte[] CompressedDataSet { get; set; }
    }
}
