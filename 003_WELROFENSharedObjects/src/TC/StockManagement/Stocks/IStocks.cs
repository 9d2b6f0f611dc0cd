/*
 * Declares the WCF contract at TC/StockManagement/Stocks.svc for deleting stocks, reading core
 * stock and saving stock data, each with one request and one response.
 */
using System.ServiceModel;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.StockManagement.Stocks
{
	[ServiceContract]
	[ServiceUrl("TC/StockManagement/Stocks.svc")]
	public interface IStocks : IBaseService
	{
		[OperationContract]
		DeleteResponse Delete(DeleteRequest request);

		[OperationContract]
		GetCoreStockResponse GetCoreStock(GetCoreStockRequest request);

		[OperationContract]
		SaveStocksDataResponse SaveStocksData(SaveStocksDataRequest request);
	}

}
