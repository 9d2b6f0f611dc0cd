/*
 * Response to an add-or-update voucher call, with a single success flag.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.MasterData.Vouchers
{
    [DataContract]
    public class AddOrUpdateVoucherResponse : ServiceResponse
    {
        [DataMember]
        public bool Success { get; set; }
    }
}
