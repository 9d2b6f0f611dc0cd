/*
 * Declares the WCF contract for lot numbers at TC/StockManagement/LotNumbers.svc: reading them as
 * a data set, checking a booking date, drawing a new number from a range, generating numbers and
 * cleaning up. Each operation takes a single request and returns a single response.
 */
using System.ServiceModel;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.StockManagement.LotNumbers
{
	[ServiceContract]
	[ServiceUrl("TC/StockManagement/LotNumbers.svc")]
	public interface ILotNumbers : IBaseService
	{
		[OperationContract]
		GetLotNumbersDataSetResponse GetLotNumbersDataSet(GetLotNumbersDataSetRequest request);

		[OperationContract]
		CheckLotNumberBookingDateResponse CheckLotNumberBookingDate(CheckLotNumberBookingDateRequest request);

		[OperationContract]
		GetNewLotNumberFromRangeResponse GetNewLotNumberFromRange(GetNewLotNumberFromRangeRequest request);

		[OperationContract]
		GenerateLotNumbersResponse GenerateLotNumbers(GenerateLotNumbersRequest request);

		[OperationContract]
		CleanUpResponse CleanUp(CleanUpRequest request);
	}
}
