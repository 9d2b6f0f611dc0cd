/*
 * Records inventory counts sent from mobile devices and reads back inventory positions, as a WCF
 * service with one instance and concurrent calls. AddInventoryItem checks the required fields and
 * loads system settings and the language dictionary. It then adds the item through the SmartCenter
 * Inventory library inside a transaction, commits, and sums the item's quantity from the table
 * that belongs to the inventory mode. GetInventoryItems loads the positions of one inventory and
 * converts each to the client's InventoryItem type.
 */
using TC.Mobile.ConnectionModels.Models;
using TC.Mobile.ConnectionModels.Models.Areas.StockManagement.Inventory;
using WELROFEN.DBAccess;
using WELROFEN.Globals;
using WELROFEN.LCFunctions.Inventory;
using WELROFEN.LCFunctions.SmartCenter.MasterData.Items;
using WELROFEN.LCFunctions.SmartCenter.StockManagement;
using System;
using System.ServiceModel;
using WELROFEN.SmartMethods;
using System.Linq;

namespace CyleDor.TC.Mobile.StockManagement
{
    /// <summary>
    /// Provides methods working with inventory  
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class Inventory : BaseService, IInventory
    {
        #region Public
        /// <summary>
        /// Adds an inventory item to an inventory by the given mode, waste compatible
        /// </summary>
        /// <param name="request">The request</param>
        /// <returns></returns>
        public AddInventoryItemResponse AddInventoryItem(AddInventoryItemRequest request)
        {
            CheckRequest(request);
            // ItemNumber, StockNumber and InventoryMode are required because later steps read
            // StockNumber.Value, convert InventoryMode to the library enum and filter the quantity
            // sums by ItemNumber.
            CheckRequest("request.ItemNumber", request.ItemNumber);
            CheckRequest("request.StockNumber", request.StockNumber);
            CheckRequest("request.InventoryMode", request.InventoryMode);

            return ExecuteMethod<AddInventoryItemRequest, AddInventoryItemResponse>(request, (dbConn, req, response) =>
            {
                var systemSettings = this.GetSystemSettings(dbConn);
                var localizeData = this.GetLanguageDictionary(req);

                // The transaction covers only the library AddInventoryItem call; settings and
                // localisation data are read before it starts.
                dbConn.BeginTransaction();

                WELROFEN.LCFunctions.SmartCenter.StockManagement.Inventory.InventoryMode inventoryMode = WELROFEN.LCFunctions.SmartCenter.StockManagement.Inventory.InventoryMode.Count;
                // The client's mode becomes the library enum, and its value decides both how the
                // item is added and which table the quantity sum is read from below.
                inventoryMode = request.InventoryMode.ConvertEnum<WELROFEN.LCFunctions.SmartCenter.StockManagement.Inventory.InventoryMode>();

                var result = WELROFEN.LCFunctions.SmartCenter.StockManagement.Inventory.AddInventoryItem(dbConn, systemSettings, localizeData, request.ItemNumber, request.StockNumber.Value, request.StockLocationName, request.Quantity, request.SerialLotQuantities.ConvertAll(x => x.ConvertDTO<WELROFEN.LCFunctions.SmartCenter.MasterData.Items.SerialLotQuantity>()), request.AllowMultipleEntries, inventoryMode, request.CreateNewNumber, request.InventoryNumber, request.CountListNumber, req.ResetDefaultStockLocation);
                // The commit comes before the totals are read, so those sum queries run outside
                // the transaction.
                dbConn.Commit();

                response.CountListNumber = result.CountListNumber;
                response.InventoryNumber = result.InventoryNumber;

                string sql = null;
                // Modes other than the three listed cases leave SumItemQuantity unset.
                switch (inventoryMode)
                {
                    case WELROFEN.LCFunctions.SmartCenter.StockManagement.Inventory.InventoryMode.Count:
                        // Count mode sums column stk of invm for the count list returned by the
                        // library and for the item. CountListNumber.Value requires the library
                        // result to carry a count list number.
                        sql = "select sum(stk) from invm where nummer=:nummer and anr=:anr";
                        dbConn.AddParameter("nummer", GarletixDBType.Number, result.CountListNumber.Value);
                        dbConn.AddParameter("anr", GarletixDBType.Varchar, request.ItemNumber);
                        response.SumItemQuantity = dbConn.ExecuteScalar(sql).ParseDecimalN();
                        break;
                    case WELROFEN.LCFunctions.SmartCenter.StockManagement.Inventory.InventoryMode.WasteCount:
                    case WELROFEN.LCFunctions.SmartCenter.StockManagement.Inventory.InventoryMode.WasteCountList:
                        // Waste modes store their positions under the inventory header's index.
                        // The inventory number now in the response is first turned into that
                        // index, and then ist is summed over invpositionen for the item.
                        long? inxInv = InventoryHeader.GetInxFromNumber(dbConn, response.InventoryNumber.Value);
                        sql = "select sum(ist) from invpositionen where invindex=:invindex and artikelnummer=:artikelnummer";
                        dbConn.AddParameter("invindex", GarletixDBType.Number, inxInv.Value);
                        dbConn.AddParameter("artikelnummer", GarletixDBType.Varchar, request.ItemNumber);
                        response.SumItemQuantity = dbConn.ExecuteScalar(sql).ParseDecimalN();
                        break;

                }
                // Set status.
                response.Status = ResponseStatus.Success;
            });
        }

        /// <summary>
        /// Returns the inventory items of an inventory.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns></returns>
        public GetInventoryItemsResponse GetInventoryItems(GetInventoryItemsRequest request)
        {
            CheckRequest(request);
            CheckRequest("request.InventoryNumber", request.InventoryNumber);

            return ExecuteMethod(request, delegate (DBConnect dbConn, GetInventoryItemsRequest req, GetInventoryItemsResponse response)
            {
                // Each position that InventoryPosition.GetMany returns for the inventory number is
                // converted to the client's InventoryItem.
                response.Items = WELROFEN.LCFunctions.Inventory.InventoryPosition.GetMany(dbConn, request.InventoryNumber).ConvertAll(x => x.ConvertDTO<InventoryItem>());
                // Set status.
                response.Status = ResponseStatus.Success;
            });
        }
        #endregion
    }
}
