/*
 * Request message asking for one voucher, identified by its index.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.MasterData.Vouchers
{
    [DataContract]
    public class GetVoucherRequest : ServiceRequest
    {
        [DataMember]
        public long VoucherIndex { get; set; }
    }
}
