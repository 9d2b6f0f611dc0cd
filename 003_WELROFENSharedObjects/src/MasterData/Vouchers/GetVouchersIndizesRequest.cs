/*
 * Request for the list of voucher indexes; it carries no parameters.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.MasterData.Vouchers
{
    [DataContract]
    public class GetVouchersIndizesRequest : ServiceRequest
    {
    }
}
