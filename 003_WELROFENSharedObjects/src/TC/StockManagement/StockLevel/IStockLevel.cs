/*
 * Declares the WCF contract for stock levels at TC/StockManagement/StockLevel.svc: deleting by
 * item number, calculating, updating and filling minimum stock levels, and reading price-leading
 * stock data and the stock, available and disponible levels. Each operation uses one request and
 * one response object.
 */
using System.ServiceModel;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.StockManagement.StockLevel
{
	[ServiceContract]
	[ServiceUrl("TC/StockManagement/StockLevel.svc")]
	public interface IStockLevel : IBaseService
	{
		[OperationContract]
		DeleteByItemNumberResponse DeleteByItemNumber(DeleteByItemNumberRequest request);

		[OperationContract]
		CalculateMinimumStockLevelResponse CalculateMinimumStockLevel(CalculateMinimumStockLevelRequest request);

		/// <summary>
		/// Takes and returns the same types as CalculateMinimumStockLevel, so one request object
		/// fits either call and only the invoked operation tells them apart.
		/// </summary>
		[OperationContract]
		CalculateMinimumStockLevelResponse UpdateMinimumStockLevel(CalculateMinimumStockLevelRequest request);

		[OperationContract]
		FillMinimumStockLevelResponse FillMinimumStockLevel(FillMinimumStockLevelRequest request);

		[OperationContract]
		GetPriceLeadingStockDataResponse GetPriceLeadingStockData(GetPriceLeadingStockDataRequest request);

		[OperationContract]
		GetStockLevelResponse GetStockLevel(GetStockLevelRequest request);

		[OperationContract]
		GetAvailableStockLevelResponse GetAvailableStockLevel(GetAvailableStockLevelRequest request);

		[OperationContract]
		GetDisponibleStockLevelResponse GetDisponibleStockLevel(GetDisponibleStockLevelRequest request);
	}
}
