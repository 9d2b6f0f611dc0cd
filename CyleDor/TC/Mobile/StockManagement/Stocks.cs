/*
 * Prints a stock's item list with stock information through the print web service, after checking
 * that a stock number was given. A PrintService proxy is created on each call, pointed at the
 * configured URL and disposed before its result text is checked.
 */
using System;
using System.ServiceModel;
using WELROFEN.DBAccess;
using LC.Globals.DTO;
using LC.Globals.PrintService;
using LC.LCFunctions.StockManagement;
using WELROFEN.SmartMethods;
using TC.Mobile.ConnectionModels.Models.Areas.StockManagement.Stocks;

namespace CyleDor.TC.Mobile.StockManagement
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class Stocks : BaseService, IStocks
    {
        public PrintStockSummaryResponse PrintStockSummary(PrintStockSummaryRequest request)
        {
            CheckRequest(request).CheckRequest("request.StockNumber", request.StockNumber);

            return ExecuteMethod(request, delegate (DBConnect dbConn, PrintStockSummaryRequest req, PrintStockSummaryResponse response)
            {
                string resString = "";
                using (LC.Globals.PrintService.PrintService ps = new LC.Globals.PrintService.PrintService())
                {
                    ps.Url = GetWebServiceUrl(LC.Globals.WebServiceUrlIdentifier.CyleDor);
                    // StockNumber.Value is passed directly, which depends on the check above
                    // having rejected a null stock number.
                    ps.PrintItemListWithStockInfo(req.Connection, req.StockNumber.Value, double.NaN, req.StockLocationName, req.PrintLayout, req.PrinterName, out resString);
                }

                // An empty result means success; any other text becomes the exception message.
                if (resString != "")
                    throw new Exception("Fehler beim Drucken der Lagerliste: " + resString + Environment.NewLine);
            });
        }
    }
}
