/*
 * Answers item lookups for mobile clients and a few simple item master-data queries. Most methods
 * check their request with CheckRequest and then give ExecuteMethod a lambda that receives a
 * database connection, the request and a response to fill. The three barcode methods instead pass
 * a library method to ExecuteFunction. SearchItems takes exactly one search path, chosen from item
 * number, barcode, stock location or filter. When a stock location name comes with it, SearchItems
 * resolves the location and checks whether the found item may be booked there. This class declares
 * no fields, so calls share no state within it.
 */
using WELROFEN.DBAccess;
using LC.Globals.DTO;
using LC.LCFunctions.SmartCenter.MasterData;
using LC.LCFunctions.StockManagement;
using WELROFEN.SmartMethods;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel;
using TC.Mobile.ConnectionModels.MAsterData.Items;
using TC.Mobile.ConnectionModels.Models.Areas.MasterData.Items;
using TC.Mobile.ConnectionModels.Models.Areas.MasterData.Items.DTO;

namespace CyleDor.TC.Mobile.MasterData
{
    /// <summary>
    /// A single instance serves every call, and calls may run at the same time, so any field added
    /// to this class would be shared across threads.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class Items : BaseService, IItems
    {
        #region IItems interface methods
        public SearchItemsResponse SearchItems(SearchItemsRequest request)
        {
            CheckRequest(request);

            return ExecuteMethod<SearchItemsRequest, SearchItemsResponse>(request, (dbConn, req, response) =>
            {
                SystemSettings systemSettings = GetSystemSettings(dbConn);
                // The zero value is passed on whenever the request names no preferred quantity
                // unit.
                LC.LCFunctions.SmartCenter.MasterData.Items.QuantityUnitType quantityUnitType = 0;
                if (req.PreferredQuantityUnitType != null) quantityUnitType = req.PreferredQuantityUnitType.Value.ConvertEnum<LC.LCFunctions.SmartCenter.MasterData.Items.QuantityUnitType>();
                // The stock number is copied to a local because GetStockLocationNumber takes it by
                // ref and may replace it. The response reports that resolved value, not the one
                // that was sent.
                long? stockNumber = req.StockNumber;
                string realStockLocationName;

                // The branches exclude each other in this order: item number, then barcode, then
                // stock location, then filter. For example, a request with both ItemNumber and
                // Barcode is searched only by item number.
                if (!String.IsNullOrWhiteSpace(req.ItemNumber))
                {
                    LC.LCFunctions.SmartCenter.MasterData.Items.Item item = LC.LCFunctions.SmartCenter.MasterData.Items.Item.GetFromItemNumber(dbConn, systemSettings, req.ItemNumber, false, quantityUnitType, false);

                    // When no item matches, response.Items is left untouched and no stock location
                    // is checked.
                    if (item != null)
                    {
                        response.Items = new List<SearchedItem> { item.ConvertDTO<SearchedItem>() };

                        if (!String.IsNullOrWhiteSpace(req.StockLocationName))
                        {
                            long? stockLocationNumber = LC.LCFunctions.StockManagement.StockLocation.GetStockLocationNumber(dbConn, ref stockNumber, req.StockLocationName, true, out realStockLocationName);
                            // The booking check runs only when GetIsItemClean is true. Otherwise
                            // the item is returned and IsValidStockLocation is left unset.
                            if (LC.LCFunctions.StockManagement.StockLocation.GetIsItemClean(dbConn, stockNumber.Value, stockLocationNumber.Value))
                            {
                                // If booking is refused, the message from CanBooking is thrown as
                                // a GarletixException, so the client gets an error instead of the
                                // found item.
                                if (StockPosting.CanBooking(dbConn, systemSettings, item.ItemNumber, stockNumber.Value, stockLocationNumber, 0, null, out LC.Globals.Message message))
                                {
                                    response.IsValidStockLocation = true;
                                    response.StockNumber = stockNumber;
                                    response.RealStockLocationName = realStockLocationName;
                                }
                                else
                                    throw new LC.LCFunctions.GarletixException(message);
                                // This return leaves only the lambda. ExecuteMethod then gets the
                                // response as it has been filled so far.
                                return;
                            }
                        }
                    }
                }
                else if (!String.IsNullOrWhiteSpace(req.Barcode))
                {
                    // A barcode can match several items, so the result is a list. The serial/lot
                    // search flag and BreakAfterItemNumberFound come straight from the request.
                    LC.LCFunctions.SmartCenter.MasterData.Items.ScannedBarcode scannedBarcode = LC.LCFunctions.SmartCenter.MasterData.Items.Item.GetFromBarcode(dbConn, systemSettings, req.Barcode, req.WithSerialLotSearch, false, quantityUnitType, false, req.BreakAfterItemNumberFound);

                    response.Items = scannedBarcode.Items.ConvertAll(x => x.ConvertDTO<SearchedItem>());
                    // The null-conditional leaves QRCodeData null when the scan carried none.
                    response.QRCodeData = scannedBarcode.QRCodeData?.ConvertDTO<QRCodeData>();



                    // if with stock number we have only one item there is a second check necessary
                    if (!String.IsNullOrWhiteSpace(req.StockLocationName))
                    {

                        // The location is validated only when exactly one item matched. With two
                        // or more items, the list comes back without any stock location fields.
                        if (response.Items != null && response.Items.Count == 1)
                        {
                            long? stockLocationNumber = LC.LCFunctions.StockManagement.StockLocation.GetStockLocationNumber(dbConn, ref stockNumber, req.StockLocationName, true, out realStockLocationName);
                            if (LC.LCFunctions.StockManagement.StockLocation.GetIsItemClean(dbConn, stockNumber.Value, stockLocationNumber.Value))
                            {
                                if (StockPosting.CanBooking(dbConn, systemSettings, response.Items[0].ItemNumber, stockNumber.Value, stockLocationNumber, 0, null, out LC.Globals.Message message))
                                {
                                    response.IsValidStockLocation = true;
                                    response.StockNumber = stockNumber;
                                    response.RealStockLocationName = realStockLocationName;
                                }
                                else
                                    throw new LC.LCFunctions.GarletixException(message);
                                return;
                            }
                        }
                    }

                }
                else if (!String.IsNullOrWhiteSpace(req.StockLocationName))
                {
                    // The barcode stays empty when the location fails GetIsItemClean or holds
                    // several stocked items. In that case no item lookup follows.
                    string barcode = "";
                    // StockNumber is by ref and it overrides what is given, therewith the gate for the real stocklocation name
                    long? stockLocationNumber = LC.LCFunctions.StockManagement.StockLocation.GetStockLocationNumber(dbConn, ref stockNumber, req.StockLocationName, true, out realStockLocationName);

                    if (LC.LCFunctions.StockManagement.StockLocation.GetIsItemClean(dbConn, stockNumber.Value, stockLocationNumber.Value))
                    {

                        // Finds the item numbers that have a stock quantity other than zero at the
                        // resolved stock and location. The three parameters are bound to
                        // stockNumber, stockLocationNumber and 0.
                        string sqlGetItemNumber = "select artnr from lagerbestand where lager=:lagernummer and lagerort=:lagerort and bestand!=:bestand";
                        // CreateCommand must come before AddParameter so that the parameters
                        // attach to the command that FillTable runs.
                        dbConn.CreateCommand();
                        dbConn.AddParameter("lagernummer", GarletixDBType.Long, stockNumber.Value);
                        dbConn.AddParameter("lagerort", GarletixDBType.Long, stockLocationNumber);
                        dbConn.AddParameter("bestand", GarletixDBType.Long, 0);
                        DataTable dt = dbConn.FillTable(sqlGetItemNumber);
                        // Only an unambiguous result is used. With one row, its item number
                        // becomes the lookup value. With two or more rows, nothing is looked up.
                        if (dt.Rows.Count == 1)
                        {//there is something and ist ok
                            barcode = dt.Rows[0]["ARTNR"].ToString();
                        }
                        else if (dt.Rows.Count == 0)
                        {// no item so query default item
                            // When the location holds no stocked item, the location's configured
                            // default item is used instead.
                            try
                            {

                                barcode = DefaultStockLocation.GetDefaultItemFromStockLocation(dbConn, stockNumber.Value, stockLocationNumber);
                            }
                            catch (LC.LCFunctions.GarletixException plx)
                            {
                                // Every other GarletixException propagates. With 6444, the barcode
                                // stays empty and the location is still reported as valid.
                                if (plx.DllNr != 6444)
                                {//6444 means valid stocklocation but no default exists
                                    throw;
                                }
                            }
                            catch (Exception) { throw; }

                        }
                    }

                    // In this branch the location is marked valid even when GetIsItemClean was
                    // false or no item was found, unlike the item-number and barcode branches.
                    response.IsValidStockLocation = true;
                    response.StockNumber = stockNumber;
                    response.RealStockLocationName = realStockLocationName;

                    if (!string.IsNullOrEmpty(barcode))
                    {
                        // The item number taken from stock or from the default item is resolved
                        // through the same barcode lookup as a scanned code.
                        LC.LCFunctions.SmartCenter.MasterData.Items.ScannedBarcode scannedBarcode = LC.LCFunctions.SmartCenter.MasterData.Items.Item.GetFromBarcode(dbConn, systemSettings, barcode, req.WithSerialLotSearch, false, quantityUnitType, false, req.BreakAfterItemNumberFound);

                        response.Items = scannedBarcode.Items.ConvertAll(x => x.ConvertDTO<SearchedItem>());
                        response.QRCodeData = scannedBarcode.QRCodeData?.ConvertDTO<QRCodeData>();
                    }
                }
                else if (req.Filter.HasValues())
                {
                    // Each client filter entry becomes a ComparisonQuery. Key and operator are
                    // converted to the library enums and the value passes through unchanged.
                    var tmp = req.Filter.ConvertAll(x => new WELROFEN.SmartMethods.ComparisonQuery<LC.LCFunctions.SmartCenter.MasterData.Items.SearchItemsFilterKey>()
                    {
                        Key = x.Key.ConvertEnum<LC.LCFunctions.SmartCenter.MasterData.Items.SearchItemsFilterKey>(),
                        Operator = x.Operator.ConvertEnum<WELROFEN.SmartMethods.ComparisonOperator>(),
                        Value = x.Value

                    });
                    var items = LC.LCFunctions.SmartCenter.MasterData.Items.Item.GetFromFilter(dbConn, systemSettings, tmp);
                    response.Items = items.ConvertAll(x => x.ConvertDTO<SearchedItem>());

                }
                else
                {
                    // Reached when the request gives no item number, barcode, stock location or
                    // filter values.
                    throw new Exception("Es wurden keine Daten angegeben, um eine Suche durchzuführen!");
                }

            });
        }

        /// <summary>
        /// Returns basic data for one item. When the item number is unknown, ItemData stays null
        /// instead of causing an error.
        /// </summary>
        public GetItemDataResponse GetItemData(GetItemDataRequest request)
        {
            CheckRequest("request.ScannedItemNumber", request.ScannedItemNumber);

            return ExecuteMethod<GetItemDataRequest, GetItemDataResponse>(request, (dbConn, req, response) =>
            {
                LC.LCFunctions.MasterData.Items.Item item = LC.LCFunctions.MasterData.Items.Items.GetItem(dbConn, request.ScannedItemNumber);

                if (item != null)
                {
                    response.ItemData = new ItemData();
                    response.ItemData.ItemNumber = item.ItemNumber;
                    response.ItemData.Description1 = item.Description1;
                    response.ItemData.QuantityUnit = item.StockQuantityUnit;
                    // GetValueOrDefault turns an unset serial or lot flag into false for the
                    // client.
                    response.ItemData.IsSerialMandatory = item.IsSerialMandatory.GetValueOrDefault();
                    response.ItemData.IsLotMandatory = item.IsLotMandatory.GetValueOrDefault();
                }
            });
        }

        /// <summary>
        /// Only reports whether the item exists. No item data is loaded.
        /// </summary>
        public GetIsItemNumberValidResponse GetIsItemNumberValid(GetIsItemNumberValidRequest request)
        {
            CheckRequest("request.ScannedItemNumber", request.ScannedItemNumber);

            return ExecuteMethod<GetIsItemNumberValidRequest, GetIsItemNumberValidResponse>(request, (dbConn, req, response) =>
            {
                response.ItemNumberValid = LC.LCFunctions.MasterData.Items.Items.ExistsItem(dbConn, request.ScannedItemNumber);
            });
        }

        public GetPackagingUnitsResponse GetPackagingUnits(GetPackagingUnitsRequest request)
        {
            CheckRequest("request.ItemNumber", request.ItemNumber);

            return ExecuteMethod<GetPackagingUnitsRequest, GetPackagingUnitsResponse>(request, (dbConn, req, response) =>
            {
                // All packaging units of the item are converted one by one into the service's DTO
                // type.
                response.packagingUnits = LC.LCFunctions.MasterData.Items.ItemPackagingUnit.Get(dbConn, request.ItemNumber)
                    .ConvertAll(x => x.ConvertDTO<ItemPackagingUnit>());
            });
        }

        /// <summary>
        /// The end-product decision is taken entirely by the library call. This method only passes
        /// the item number through and returns the flag.
        /// </summary>
        public GetIsEndProductResponse GetIsEndProduct(GetIsEndProductRequest request)
        {
            CheckRequest("request.ItemNumber", request.ItemNumber);

            return ExecuteMethod<GetIsEndProductRequest, GetIsEndProductResponse>(request, (dbConn, req, response) =>
            {

                response.IsEndProduct = LC.LCFunctions.MasterData.Items.Items.GetIsEndProduct(dbConn, request.ItemNumber);

            });
        }

        /// <summary>
        /// The four type arguments pair the service request and response types with the library's
        /// FunctionObjects types. The library method is passed as a delegate, and no separate
        /// request check is made here.
        /// </summary>
        public GetItemBarcodesResponse GetItemBarcodes(GetItemBarcodesRequest request)
        {
            return ExecuteFunction<GetItemBarcodesRequest, GetItemBarcodesResponse, LC.LCFunctions.MasterData.Items.FunctionObjects.GetItemBarcodesRequest,
                    LC.LCFunctions.MasterData.Items.FunctionObjects.GetItemBarcodesResponse>(request, LC.LCFunctions.MasterData.Items.Items.GetItemBarcodes);
        }

        /// <summary>
        /// Follows the same ExecuteFunction pattern as GetItemBarcodes, with AddItemBarcode as the
        /// delegate.
        /// </summary>
        public AddItemBarcodeResponse AddItemBarcode(AddItemBarcodeRequest request)
        {
            return ExecuteFunction<AddItemBarcodeRequest, AddItemBarcodeResponse, LC.LCFunctions.MasterData.Items.FunctionObjects.AddItemBarcodeRequest,
                    LC.LCFunctions.MasterData.Items.FunctionObjects.AddItemBarcodeResponse>(request, LC.LCFunctions.MasterData.Items.Items.AddItemBarcode);
        }

        /// <summary>
        /// Follows the same ExecuteFunction pattern, with DeleteItemBarcode as the delegate.
        /// </summary>
        public DeleteItemBarcodeResponse DeleteItemBarcode(DeleteItemBarcodeRequest request)
        {
            return ExecuteFunction<DeleteItemBarcodeRequest, DeleteItemBarcodeResponse, LC.LCFunctions.MasterData.Items.FunctionObjects.DeleteItemBarcodeRequest,
                    LC.LCFunctions.MasterData.Items.FunctionObjects.DeleteItemBarcodeResponse>(request, LC.LCFunctions.MasterData.Items.Items.DeleteItemBarcode);
        }
        #endregion
    }



}
