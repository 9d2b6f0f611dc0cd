/*
 * Answers availability questions for a mobile client: how much of an item is in stock, and whether
 * a serial number or lot number can be found for an item in a stock and, optionally, a named stock
 * location. Each public method first runs the CheckRequest chain on the request and its required
 * fields. It then passes a delegate to ExecuteMethod, which supplies a DBConnect and the response
 * that the delegate fills in. One instance serves concurrent calls, so the methods work only with
 * locals and the delegate parameters.
 */
using System.Collections.Generic;
using System.ServiceModel;
using WELROFEN.DBAccess;
using LC.Globals.DTO;
using LC.LCFunctions.StockManagement;
using TC.Mobile.ConnectionModels.Models.Areas.StockManagement.Availability;
using System;
using WELROFEN.SmartMethods;

namespace CyleDor.TC.Mobile.StockManagement
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class Availability : BaseService, IAvailability
    {
        public GetItemStockQuantitiesResponse GetItemStockQuantities(GetItemStockQuantitiesRequest request)
        {
            // Only ItemNumber is checked, so an item number is all the quantity lookup needs.
            CheckRequest(request).CheckRequest("request.ItemNumber", request.ItemNumber);

            return ExecuteMethod(request, delegate (DBConnect dbConn, GetItemStockQuantitiesRequest req, GetItemStockQuantitiesResponse response)
            {
                // System settings are read again on every call and passed into the lookup together
                // with the connection.
                SystemSettings systemSettings = GetSystemSettings(dbConn);
                List<LC.LCFunctions.SmartCenter.StockManagement.ItemStockQuantity> itemStockQuantities = LC.LCFunctions.SmartCenter.StockManagement.ItemStockQuantity.Get(dbConn, systemSettings, req.ItemNumber);

                // A null result leaves ItemStockQuantities unset, while an empty list becomes an
                // empty converted list.
                if (itemStockQuantities != null)
                {
                    // ConvertAll builds a new list by converting each lookup entry to the
                    // response's element type with DTOConverter.
                    response.ItemStockQuantities = itemStockQuantities.ConvertAll(x => DTOConverter.ConvertDTO<ItemStockQuantity>(x));
                }
            });
        }

        public ExistsSerialNumberResponse ExistsSerialNumber(ExistsSerialNumberRequest request)
        {
            CheckRequest(request).CheckRequest("request.SerialNumber", request.SerialNumber)
                                 .CheckRequest("request.ItemNumber", request.ItemNumber)
                                 .CheckRequest("request.StockNumber", request.StockNumber);

            return ExecuteMethod(request, delegate (DBConnect dbConn, ExistsSerialNumberRequest req, ExistsSerialNumberResponse response)
            {
                SystemSettings systemSettings = GetSystemSettings(dbConn);
                // The location number stays null when no location name is sent, and the serial
                // lookup then gets null for it.
                long? stockLocationNumber = null;
                if (!String.IsNullOrWhiteSpace(req.StockLocationName))
                {
                    // StockNumber.Value throws InvalidOperationException if StockNumber is null,
                    // so this depends on the check above rejecting a missing stock number.
                    stockLocationNumber = StockLocation.GetStockLocationNumber(dbConn, req.StockNumber.Value, req.StockLocationName, true);
                }

                LC.LCFunctions.StockManagement.SerialNumber serialNumber = LC.LCFunctions.StockManagement.SerialNumber.GetAvailableSerialNumber(dbConn, systemSettings, req.ItemNumber, req.SerialNumber, req.StockNumber, stockLocationNumber);
                // IsAvailable is set only when a serial number record comes back, and is otherwise
                // left at its default.
                if (serialNumber != null)
                {
                    response.IsAvailable = true;
                }
            });
        }

        public ExistsLotNumberResponse ExistsLotNumber(ExistsLotNumberRequest request)
        {
            CheckRequest(request).CheckRequest("request.LotNumber", request.LotNumber)
                                 .CheckRequest("request.ItemNumber", request.ItemNumber)
                                 .CheckRequest("request.StockNumber", request.StockNumber);

            return ExecuteMethod(request, delegate (DBConnect dbConn, ExistsLotNumberRequest req, ExistsLotNumberResponse response)
            {
                SystemSettings systemSettings = GetSystemSettings(dbConn);
                // The location is resolved from its name the same way as in the serial number
                // check, within the requested stock.
                long? stockLocationNumber = null;
                if(!string.IsNullOrWhiteSpace(req.StockLocationName))
                {
                    stockLocationNumber = StockLocation.GetStockLocationNumber(dbConn, req.StockNumber.Value, req.StockLocationName, true);
                }

                // Unlike the serial check, Quantity is also passed, so the result depends on the
                // requested amount as well as on item, lot, stock and location.
                if(LotManagement.CheckLotNumberExistsForItem(dbConn, req.ItemNumber, req.LotNumber, req.Quantity, req.StockNumber, stockLocationNumber, true))
                {
                    response.IsAvailable = true;
                }
            });
        }
    }
}
