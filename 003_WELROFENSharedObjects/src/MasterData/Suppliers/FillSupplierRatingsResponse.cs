/*
 * Returns supplier ratings as a DataSet object rather than as a byte array like the other replies
 * in this namespace.
 */
namespace WELROFEN.SharedObjects.MasterData.Suppliers
{
    using System.Data;
    using System.Runtime.Serialization;

    using WELROFEN.Globals.Web;

    [DataContract]
    public class FillSupplierRatingsResponse : ServiceResponse
    {
        [DataMember]
        public DataSet supplierRating { get; set; }
    }
}
