/*
 * Answers stock lookups for serial numbers, lots and storage locations, as a WCF service with one
 * instance and concurrent calls. Three of the methods check the request and its two key fields and
 * then fill the response inside an ExecuteMethod lambda, using a library call on the supplied
 * connection. CheckStorageStockLocation instead passes the request to the library's
 * CheckStorageStockLocation through ExecuteFunction.
 */
using TC.Mobile.ConnectionModels.Models;
using TC.Mobile.ConnectionModels.Models.Areas.StockManagement.StockInformation;
using WELROFEN.DBAccess;
using WELROFEN.Globals;
using WELROFEN.LCFunctions.StockManagement;
using WELROFEN.LCFunctions.SmartCenter.StockManagement;
using System;
using System.ServiceModel;
using WELROFEN.SmartMethods;

namespace CyleDor.TC.Mobile.StockManagement
{
    /// <summary>
    /// Provides methods working with general data of goods
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class StockInformation : BaseService, IStockInformation
    {
        #region Public
        /// <summary>
        /// Gets information about an serial number.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns></returns>
        public GetSupplierSerialNumberResponse GetSupplierSerialNumber(GetSupplierSerialNumberRequest request)
        {
            CheckRequest(request);
            CheckRequest("request.SerialNumber", request.SerialNumber);
            CheckRequest("request.ItemNumber", request.ItemNumber);

            return ExecuteMethod(request, delegate (DBConnect dbConn, GetSupplierSerialNumberRequest req, GetSupplierSerialNumberResponse response)
            {
                // The serial number and the item number together identify the entry whose supplier
                // serial number is returned.
                response.SupplierSerialNumber = LC.LCFunctions.StockManagement.SerialNumber.GetSupplierSerialNumber(dbConn, req.SerialNumber, req.ItemNumber);
            });
        }

        /// <summary>
        /// Gets the common lot information.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns></returns>
        public GetLotInformationResponse GetLotInformation(GetLotInformationRequest request)
        {
            CheckRequest(request);
            CheckRequest("request.LotNumber", request.LotNumber);
            CheckRequest("request.ItemNumber", request.ItemNumber);

            return ExecuteMethod(request, delegate (DBConnect dbConn, GetLotInformationRequest req, GetLotInformationResponse response)
            {
                // The library call takes the item number before the lot number.
                WELROFEN.LCFunctions.StockManagement.LotCommonInformation lot = WELROFEN.LCFunctions.StockManagement.LotNumber.GetLotInformation(dbConn, req.ItemNumber, req.LotNumber);
                // When no lot is found, response.Lot stays unset, so the client must handle a
                // missing lot.
                if (lot != null)
                {
                    // The global:: prefix is needed because inside namespace CyleDor.TC.Mobile the
                    // name TC would resolve to CyleDor.TC. It selects the client-side
                    // LotCommonInformation rather than the library type of the same name, and the
                    // six fields are copied over one by one.
                    response.Lot = new global::TC.Mobile.ConnectionModels.Models.Areas.StockManagement.StockInformation.LotCommonInformation
                    {
                        ExpirationDate = lot.ExpirationDate,
                        InfoPrice = lot.InfoPrice,
                        InfoText = lot.InfoText,
                        ItemNumber = lot.ItemNumber,
                        LotNumber = lot.LotNumber,
                        ManufacturingDate = lot.ManufacturingDate
                    };
                }
            });
        }

        /// <summary>
        /// Returns suggested storage stock location for the given item based on its default storage position, paint restrictions, etc.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns></returns>
        public GetSuggestedItemStorageStockLocationResponse GetSuggestedItemStorageStockLocation(GetSuggestedItemStorageStockLocationRequest request)
        {
            CheckRequest(request);
            CheckRequest("request.StockNumber", request.StockNumber);
            CheckRequest("request.ItemNumber", request.ItemNumber);

            return ExecuteMethod(request, delegate (DBConnect dbConn, GetSuggestedItemStorageStockLocationRequest req, GetSuggestedItemStorageStockLocationResponse response)
            {
                // System settings are read on the same connection and passed along with the item,
                // the stock and the location name sent by the client. The library's suggestion
                // comes back as a plain location name.
                response.SuggestedStockLocationName = WELROFEN.LCFunctions.SmartCenter.StockManagement.StockLocation.GetSuggestedItemStorageStockLocation(dbConn, this.GetSystemSettings(dbConn), req.ItemNumber, req.StockNumber, req.SuggestedStockLocationName);
            });
        }

        /// <summary>
        /// Checks the storage stock location for current document position.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns>Response</returns>
        public CheckStorageStockLocationResponse CheckStorageStockLocation(CheckStorageStockLocationRequest request)
        {
            // The type arguments give the client request and response first, then the library's
            // request and response types that CheckStorageStockLocation works with.
            return ExecuteFunction<CheckStorageStockLocationRequest, CheckStorageStockLocationResponse, LC.LCFunctions.StockManagement.StockLocationObjects.CheckStorageStockLocationRequest, LC.LCFunctions.StockManagement.StockLocationObjects.CheckStorageStockLocationResponse>(request, WELROFEN.LCFunctions.SmartCenter.StockManagement.StockLocation.CheckStorageStockLocation);
        }

        #endregion
    }
}
