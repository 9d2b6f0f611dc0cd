/*
 * Reports whether stocks and stock locations exist for a mobile client, and passes
 * location-property, pallet-location and label-print requests on. ExistsStock and
 * ExistsStockLocation read through the DBConnect given to their ExecuteMethod delegate and fill in
 * availability flags and identifying fields. GetStockLocationProperties and GetPalletStockLocation
 * hand a function from StockLocationFunctions to ExecuteFunction. PrintStockLocationLabel makes a
 * PrintService proxy on each call, points it at the configured URL, and raises an exception if the
 * result text is not empty.
 */
using System;
using System.ServiceModel;
using WELROFEN.DBAccess;
using LC.Globals.DTO;
using LC.Globals.PrintService;
using LC.LCFunctions.StockManagement;
using WELROFEN.SmartMethods;
using TC.Mobile.ConnectionModels.Models.Areas.StockManagement.StockLocations;

namespace CyleDor.TC.Mobile.StockManagement
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class StockLocations : BaseService, IStockLocations
    {
        public ExistsStockResponse ExistsStock(ExistsStockRequest request)
        {
            CheckRequest(request).CheckRequest("request.StockNumber", request.StockNumber);

            return ExecuteMethod(request, delegate (DBConnect dbConn, ExistsStockRequest req, ExistsStockResponse response)
            {
                // StockNumber.Value depends on the check above having rejected a null stock
                // number.
                Stock stock = Stock.Get(dbConn, req.StockNumber.Value);

                // If the stock is missing, the response keeps its defaults and IsAvailable is
                // never set.
                if (stock != null)
                {
                    response.IsAvailable = true;
                    response.StockNumber = stock.StockNumber;
                    response.Description = stock.Description;
                    response.IsActive = stock.IsActive;
                    response.IsStockLocationMandatory = stock.IsStockLocationMandatory;
                }
            });
        }

        public ExistsStockLocationResponse ExistsStockLocation(ExistsStockLocationRequest request)
        {
            CheckRequest(request);

            // A stock number or a location name is required; a StockLocationNumber alone is not
            // enough, and this is thrown before any connection is used.
            if (!request.StockNumber.HasValue && string.IsNullOrWhiteSpace(request.StockLocationName))
            {
                throw new ArgumentNullException("StockNumber and/or StockLocationName");
            }

            return ExecuteMethod(request, delegate (DBConnect dbConn, ExistsStockLocationRequest req, ExistsStockLocationResponse response)
            {
                string stockLocationName = null;
                // A local copy is needed because the name lookup receives it by ref and can fill
                // in the stock number the location belongs to.
                long? stockNumber = req.StockNumber;
                // A caller-supplied location number wins; the name lookup below runs only when it
                // or the stock number is absent, otherwise stockLocationName stays null in the response.
                long? stockLocationNumber = request.StockLocationNumber;

                if (!String.IsNullOrWhiteSpace(req.StockLocationName))
                {
                    if (!request.StockLocationNumber.HasValue || !stockNumber.HasValue)
                    { 
                        // The out value supplies the name returned in the response, and the ref
                        // argument can set stockNumber when the caller sent only a name.
                        long? foundLocationNumber = StockLocation.GetStockLocationNumber(dbConn, ref stockNumber, req.StockLocationName, false, out stockLocationName);
                        // Even when the lookup ran only because the stock number was missing, a
                        // caller-supplied location number still takes precedence over the found
                        // one.
                        stockLocationNumber = request.StockLocationNumber ?? foundLocationNumber;
                    }
                }

                // With both numbers known, the specific location is read. For example, StockNumber
                // 5 and StockLocationNumber 12 with no name skip the lookup and arrive here, so
                // StockLocationName stays null.
                if (stockLocationNumber.HasValue && stockNumber.HasValue)
                {
                    // Both flags start true and are corrected below if the location row is
                    // missing.
                    response.IsStockLocationAvailable = true;
                    response.IsStockAvailable = true;
                    StockLocation stockLocation = StockLocation.Get(dbConn, stockNumber.Value, stockLocationNumber.Value);
                    if (stockLocation != null)
                    {
                        response.StockNumber = stockLocation.StockNumber;
                        response.StockLocationName= stockLocationName;
                        response.StockLocationNumber = stockLocationNumber;
                    }
                    else
                    {
                        // If the location is missing, the stock's existence is checked on its own
                        // so the client can tell a wrong location from a wrong stock.
                        response.IsStockLocationAvailable= false;
                        response.IsStockAvailable = Stock.Get(dbConn, stockNumber.Value) != null;
                    }

                    // IsStockActive is filled whether or not the location was found.
                    response.IsStockActive = Stock.GetIsActive(dbConn, stockNumber.Value);


                }
                else if (stockNumber.HasValue)
                {
                    Stock stock = Stock.Get(dbConn, stockNumber.Value);
                    if (stock != null)
                    {
                        response.IsStockAvailable = true;
                        response.StockNumber = stock.StockNumber;
                        response.IsStockActive = stock.IsActive;
                        response.IsStockLocationMandatory = stock.IsStockLocationMandatory;
                        response.IsStockLocationAvailable = false;
                    }
                }
            });
        }

        public GetStockLocationPropertiesResponse GetStockLocationProperties(GetStockLocationPropertiesRequest request)
        {
            // The type arguments pair the mobile request and response with the
            // StockLocationObjects request and response that GetStockLocationProperties takes and
            // returns.
            return ExecuteFunction<GetStockLocationPropertiesRequest, GetStockLocationPropertiesResponse, LC.LCFunctions.StockManagement.StockLocationObjects.GetStockLocationPropertiesRequest, LC.LCFunctions.StockManagement.StockLocationObjects.GetStockLocationPropertiesResponse>(request, LC.LCFunctions.StockManagement.StockLocationFunctions.GetStockLocationProperties);
        }

        public GetPalletStockLocationResponse GetPalletStockLocation(GetPalletStockLocationRequest request)
        {
            // The same ExecuteFunction pattern, here with the pallet-location function and its
            // StockLocationObjects types.
            return ExecuteFunction<GetPalletStockLocationRequest, GetPalletStockLocationResponse, LC.LCFunctions.StockManagement.StockLocationObjects.GetPalletStockLocationRequest, LC.LCFunctions.StockManagement.StockLocationObjects.GetPalletStockLocationResponse>(request, LC.LCFunctions.StockManagement.StockLocationFunctions.GetPalletStockLocation);
        }

        public PrintStockLocationLabelResponse PrintStockLocationLabel(PrintStockLocationLabelRequest request)
        {
            return ExecuteMethod(request, delegate (DBConnect dbConn, PrintStockLocationLabelRequest req, PrintStockLocationLabelResponse response)
            {
                // The out argument below overwrites this value; an empty result means the print
                // succeeded.
                string resString = "";
                using (LC.Globals.PrintService.PrintService ps = new LC.Globals.PrintService.PrintService())
                {
                    // The URL must be set before the print call so the proxy reaches the service
                    // configured for this identifier.
                    ps.Url = GetWebServiceUrl(LC.Globals.WebServiceUrlIdentifier.CyleDor);
                    // StockNumber is converted with ParseDouble before the call, while the next
                    // numeric argument is fixed at double.NaN.
                    ps.PrintStockLocationLabel(req.Connection, WELROFEN.SmartMethods.Converter.ParseDouble(req.StockNumber), double.NaN, req.StockLocationName, req.PrintLayout, req.PrinterName, out resString);
                }

                // Any non-empty result text is treated as a failure and included in the exception
                // message; the proxy has already been disposed at this point.
                if (resString != "")
                    throw new Exception("Fehler beim Drucken eines Auftrags: " + resString + Environment.NewLine);
            });
        }
    }
}
