/*
 * Request message that carries one Voucher for the service to add or update.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.MasterData.Vouchers
{
    [DataContract]
    public class AddOrUpdateVoucherRequest : ServiceRequest
    {
        [DataMember]
        public Voucher Voucher { get; set; }
    }
}
