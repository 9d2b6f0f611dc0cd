/*
 * Stores, removes and clears web shop basket items in the warenkorb table, where each row is
 * matched by web = 1 and a web_id made of the basket ID and the item ID joined by a semicolon.
 * InsertItem loads the system settings and the customer, reuses or creates the basket's taninx,
 * deletes any row with the same web_id and passes the item to Basket.InsertOrderItemIntoBasket.
 * RemoveItem deletes one web_id, and ClearItems deletes every web_id that starts with the basket
 * ID. Each method opens its own DBConnect from the request's connection string and closes it in a
 * finally block, and sets the response to Ok only on success.
 */
using WELROFEN.DBAccess;
using LC.Globals;
using LC.Globals.DTO;
using LC.LCFunctions.MasterData.Customers;
using LC.LCFunctions.MasterData.SalesRepresentatives;
using WELROFEN.SmartMethods;
using System;
using CyleDor.Shop.Functions;

namespace CyleDor.Shop
{
    public class Baskets : IBaskets
    {
        /// <summary>
        /// Validates the request, then writes the item under the basket's shared taninx; the
        /// response keeps its initial status when the customer is not found or the insert returns
        /// false.
        /// </summary>
        public InsertItemResponse InsertItem(InsertItemRequest request)
        {
            InsertItemResponse response = new InsertItemResponse();
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            if (String.IsNullOrWhiteSpace(request.Connection))
            {
                throw new ArgumentNullException("request.Connection");
            }

            if (request.BasketID == Guid.Empty)
            {
                throw new ArgumentException("request.BasketID");
            }

            if (request.BasketItem == null)
            {
                throw new ArgumentNullException("request.BasketItem");
            }

            // Declared outside the try so that finally can close it; it stays null if the
            // DBConnect constructor throws, and the null-conditional close covers that case.
            DBConnect db = null;
            try
            {
                db = new DBConnect(request.Connection);
                // SYSTEM SETTINGS
                SystemSettings systemSettings = Core.GetSystemSettings(db);

                // CUSTOMERDATA
                Customer customer = LC.LCFunctions.MasterData.Customers.Customers.GetCustomer(db, request.CustomerNumber);
                // An unknown customer number skips all writes and returns the response without Ok,
                // and no exception is raised.
                if (customer != null)
                {

                    DateTime timestamp = DateTime.Now;
                    string webid = $"{request.BasketID};{request.BasketItem.BasketItemID}";

                    double taninx = Double.NaN;
                    // salesrepnumber stays NaN unless the request asks for the customer's sales
                    // rep, and it is passed on as NaN in that case.
                    double salesrepnumber = Double.NaN;

                    // get taninx on basis of leading part guid (ignore itemguid)
                    string query = "SELECT taninx FROM warenkorb WHERE web = :web AND web_id like :web_id";
                    db.CreateCommand();
                    db.AddParameter("web", GarletixDBType.Number, 1);
                    // The trailing % makes LIKE match every row of this basket whatever its item
                    // part, so all items of one basket share the taninx of any existing row.
                    db.AddParameter("web_id", GarletixDBType.Varchar, $"{request.BasketID};%");
                    taninx = Converter.ParseDouble(db.ExecuteScalar(query));

                    // NaN means no taninx was read for this basket, so a new TANINX index is
                    // drawn; the basket's first item therefore sets the number its later items
                    // reuse.
                    if (Double.IsNaN(taninx))
                    {
                        taninx = db.NeuerIndex("TANINX", true);
                    }

                    // remove existing one
                    string removeQuery = "DELETE FROM warenkorb WHERE web = :web AND web_id = :web_id";
                    // Deleting the row with the same web_id first means that inserting an item
                    // again replaces it rather than adding a second row.
                    db.CreateCommand();
                    db.AddParameter("web", GarletixDBType.Number, 1);
                    db.AddParameter("web_id", GarletixDBType.Varchar, webid);
                    Converter.ParseDouble(db.ExecuteCommand(removeQuery));

                    // GET SALESREP FROM CUSTOMER - IF SET 
                    if (request.InsertSalesRepFromCustomer == true)
                    {
                        salesrepnumber = Converter.ParseDouble(SalesRepresentatives.GetSalesRepNumberFromCustomer(db, request.CustomerNumber));
                    }

                    // The price connection and currency are passed as null and the OU number as 0;
                    // webid ties the new row to the key used by the delete above and by
                    // RemoveItem.
                    bool result = Basket.InsertOrderItemIntoBasket(dbConn: db,
                                                dbConnPrice: null,
                                                systemSettings: systemSettings,
                                                basketItemBase: request.BasketItem,
                                                customer: customer,
                                                dateTime: timestamp,
                                                taninx: taninx,
                                                useMasterDataStockNumber: request.UseMasterDataStockNumber,
                                                useBaseStockNumberForSubItems: request.UseBaseStockNumberForSubItems,
                                                salesRepNumber: salesrepnumber,
                                                ouNumber: 0, currency: null,
                                                webID: webid,
                                                writeFollowUpItemInformation: request.WriteFollowUpItemInformation);


                    if (result)
                    {
                        response.SetStatus(ResponseStatusType.Ok);
                    }
                }      
            }
            catch
            {
                // Exceptions are rethrown unchanged, and the finally block still closes the
                // connection on the way out.
                throw;
            }
            finally
            {
                db?.CloseConnection();
            }

            return response;
        }

        /// <summary>
        /// Deletes only the row keyed by this basket and item ID; Ok is set only when at least one
        /// row was deleted, so removing an item that is not in the basket leaves the initial
        /// status.
        /// </summary>
        public RemoveItemResponse RemoveItem(RemoveItemRequest request)
        {
            RemoveItemResponse response = new RemoveItemResponse();
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            if (String.IsNullOrWhiteSpace(request.Connection))
            {
                throw new ArgumentNullException("request.Connection");
            }

            if (request.BasketID == Guid.Empty)
            {
                throw new ArgumentException("request.BasketID");
            }

            if (request.BasketItemID == Guid.Empty)
            {
                throw new ArgumentException("request.BasketItemID");
            }

            DBConnect db = null;
            try
            {
                db = new DBConnect(request.Connection);

                // remove existing one
                string webid = $"{request.BasketID};{request.BasketItemID}";

                string removeQuery = "DELETE FROM warenkorb WHERE web = :web AND web_id = :web_id";
                db.CreateCommand();
                db.AddParameter("web", GarletixDBType.Number, 1);
                db.AddParameter("web_id", GarletixDBType.Varchar, webid);

                bool removeResult = db.ExecuteCommand(removeQuery) > 0;

                if (removeResult)
                {
                    response.SetStatus(ResponseStatusType.Ok);
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                db?.CloseConnection();
            }

            return response;
        }

        /// <summary>
        /// Deletes every row whose web_id starts with the basket ID and a semicolon; an empty
        /// basket deletes nothing and so does not get Ok.
        /// </summary>
        public ClearItemsResponse ClearItems(ClearItemsRequest request)
        {
            ClearItemsResponse response = new ClearItemsResponse();
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            if (String.IsNullOrWhiteSpace(request.Connection))
            {
                throw new ArgumentNullException("request.Connection");
            }

            if (request.BasketID == Guid.Empty)
            {
                throw new ArgumentException("request.BasketID");
            }

            DBConnect db = null;
            try
            {
                db = new DBConnect(request.Connection);

                // remove existing one
                string webid = $"{request.BasketID};%";

                string removeQuery = "DELETE FROM warenkorb WHERE web = :web AND web_id LIKE :web_id";
                db.CreateCommand();
                db.AddParameter("web", GarletixDBType.Number, 1);
                db.AddParameter("web_id", GarletixDBType.Varchar, webid);

                bool removeResult = db.ExecuteCommand(removeQuery) > 0;

                if (removeResult)
                {
                    response.SetStatus(ResponseStatusType.Ok);
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                db?.CloseConnection();
            }

            return response;
        }
    }
}
