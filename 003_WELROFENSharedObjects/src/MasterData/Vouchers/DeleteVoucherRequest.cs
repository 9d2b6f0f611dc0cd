/*
 * Request message naming one voucher, by its index, to be deleted.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.MasterData.Vouchers
{
    [DataContract]
    public class DeleteVoucherRequest : ServiceRequest
    {
        [DataMember]
        public long VoucherIndex { get; set; }
    }
}
