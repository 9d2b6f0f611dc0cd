/*
 * Declares the WCF contract for vouchers with four operations: GetVouchersIndizes, fetching a
 * single voucher, adding or updating a voucher, and deleting one, each taking one request and
 * returning one response.
 */
using System.ServiceModel;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.MasterData.Vouchers
{
    /// <summary>
    /// Interface for Web Services
    /// </summary>
    [ServiceContract]
    [ServiceUrl("TC/MasterData/Vouchers.svc")]
    public interface IVouchers : IBaseService
    {
        [OperationContract]
        GetVouchersIndizesResponse GetVouchersIndizes(GetVouchersIndizesRequest request);

        [OperationContract]
        GetVoucherResponse GetVoucher(GetVoucherRequest request);

        [OperationContract]
        AddOrUpdateVoucherResponse AddOrUpdateVoucher(AddOrUpdateVoucherRequest request);

        [OperationContract]
        DeleteVoucherResponse DeleteVoucher(DeleteVoucherRequest request);
    }
}
