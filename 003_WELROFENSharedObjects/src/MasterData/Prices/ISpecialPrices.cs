/*
 * Declares a WCF contract with two copy operations, one for special prices and one for
 * sliding-scale discounts, each taking one request and returning one response.
 */
using System.ServiceModel;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.MasterData.Prices
{
    [ServiceContract]
    [ServiceUrl("TC/MasterData/SpecialPrices.svc")]
    public interface ISpecialPrices : IBaseService
    {
        [OperationContract]
        CopySpecialPricesResponse CopySpecialPrices(CopySpecialPricesRequest request);

        [OperationContract]
        CopySlidingScalesDiscountsResponse CopySlidingScaleDiscounts(CopySlidingScalesDiscountsRequest request);
    }
}
