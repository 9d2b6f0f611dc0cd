/*
 * Response carrying the voucher found for a GetVoucherRequest.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.MasterData.Vouchers
{
    [DataContract]
    public class GetVoucherResponse : ServiceResponse
    {
        [DataMember]
        public Voucher Voucher { get; set; }
    }
}
