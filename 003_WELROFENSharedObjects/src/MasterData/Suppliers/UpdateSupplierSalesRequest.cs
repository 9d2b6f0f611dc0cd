/*
 * Requests a supplier sales update over a range of supplier numbers; both bounds are nullable, so
 * either one may be left unset.
 */
namespace WELROFEN.SharedObjects.MasterData.Suppliers
{
    using System.Runtime.Serialization;

    using WELROFEN.Globals.Web;

    [DataContract]
    public class UpdateSupplierSalesRequest : ServiceRequest
    {
        [DataMember]
        public long? FromSupplierNumber { get; set; }

        [DataMember]
        public long? ToSupplierNumber { get; set; }
    }
}
