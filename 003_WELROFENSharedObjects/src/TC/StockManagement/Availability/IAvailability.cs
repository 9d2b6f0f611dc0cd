/*
 * Declares the WCF contract at TC/StockManagement/Availability.svc for checking and recalculating
 * stock levels, reading stock info and reading the open consignment stock quantity, each through
 * one request and one response object.
 */
using System.ServiceModel;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.StockManagement.Availability
{
	[ServiceContract]
	[ServiceUrl("TC/StockManagement/Availability.svc")]
	public interface IAvailability : IBaseService
	{
		[OperationContract]
		CheckStockLevelResponse CheckStockLevel(CheckStockLevelRequest request);

		[OperationContract]
		RecalcStockLevelResponse RecalcStockLevel(RecalcStockLevelRequest request);

		[OperationContract]
		GetStockInfoResponse GetStockInfo(GetStockInfoRequest request);

		[OperationContract]
		GetOpenConsignmentStockQuantityResponse GetOpenConsignmentStockQuantity(GetOpenConsignmentStockQuantityRequest request);
	}
}
