/*
 * Sends supplier rating changes as a DataSet object, the same form that
 * FillSupplierRatingsResponse returns.
 */
namespace WELROFEN.SharedObjects.MasterData.Suppliers
{
    using System.Data;
    using System.Runtime.Serialization;

    using WELROFEN.Globals.Web;

    [DataContract]
    public class UpdateSupplierRatingsTableWebRequest : ServiceRequest
    {
        [DataMember]
        public DataSet dsUpdate { get; set; }
    }
}
