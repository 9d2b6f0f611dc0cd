/*
 * Response whose voucher indexes come back as an ADO.NET DataSet, not a typed list.
 */
using System.Data;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.MasterData.Vouchers
{
    [DataContract]
    public class GetVouchersIndizesResponse : ServiceResponse
    {
        [DataMember]
        public DataSet VoucherIndizes { get; set; }
    }
}
