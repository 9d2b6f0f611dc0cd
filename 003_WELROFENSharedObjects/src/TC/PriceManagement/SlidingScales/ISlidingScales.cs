/*
 * Declares the WCF contract for sliding scales, hosted at the relative ServiceUrl path, whose
 * GetSlidingScales operation maps a request to a response.
 */
using WELROFEN.Globals.Web;
using System.ServiceModel;

namespace WELROFEN.SharedObjects.TC.PriceManagement.SlidingScales
{
	[ServiceContract]
	[ServiceUrl("TC/PriceManagement/SlidingScales.svc")]
	public interface ISlidingScales
			: IBaseService
	{
		[OperationContract]
		GetSlidingScalesResponse GetSlidingScales(GetSlidingScalesRequest request);
	}
}
