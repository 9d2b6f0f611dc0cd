using System;
using System.Data;

using LC.Globals;
using LC.LCFunctions.StockManagement.StockLocationObjects;
using WELROFEN.DBAccess;
using WELROFEN.SmartMethods;
using StockPosting = LC.LCFunctions.StockManagement.StockPosting;
using CoreStockLocation = LC.LCFunctions.StockManagement.StockLocation;

namespace WELROFEN.LCFunctions.SmartCenter.StockManagement
{
    /// <summary>
    /// Where the mobile app (SmartCenter) puts items away.
    /// </summary>
    public static class StockLocation
    {
        /// <summary>
        /// The stock location to put the item away in the stock: the suggested one when the item may
        /// be booked there, else the one that has the item as its default item (STANDARDARTIKEL),
        /// else the one that holds most of it; null when there is none.
        /// </summary>
        public static string GetSuggestedItemStorageStockLocation(DBConnect dbConn, LC.Globals.DTO.SystemSettings systemSettings, string itemNumber, long? stockNumber, string suggestedStockLocationName)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            _ = stockNumber ?? throw new ArgumentNullException(nameof(stockNumber));
            if (!string.IsNullOrWhiteSpace(suggestedStockLocationName))
            {
                long? stock = stockNumber;
                long? location = CoreStockLocation.GetStockLocationNumber(dbConn, ref stock, suggestedStockLocationName, false, out string name);
                if (location.HasValue && StockPosting.CanBooking(dbConn, systemSettings, itemNumber, stock.Value, location, 0, null, out Message message))
                {
                    return name;
                }
            }
            dbConn.CreateCommand();
            dbConn.AddParameter("lager", GarletixDBType.Long, stockNumber.Value);
            dbConn.AddParameter("artnr", GarletixDBType.Varchar, itemNumber);
            string result = dbConn.ExecuteScalar("SELECT min(lagerortname) FROM lagerorte WHERE lager = :lager AND standardartikel = :artnr").ParseStringN();
            dbConn.ClearCommand();
            if (result == null)
            {
                dbConn.AddParameter("lager", GarletixDBType.Long, stockNumber.Value);
                dbConn.AddParameter("artnr", GarletixDBType.Varchar, itemNumber);
                DataTable dt = dbConn.FillTable("SELECT o.lagerortname FROM lagerbestand b, lagerorte o WHERE o.lager = b.lager AND o.lagerort = b.lagerort AND b.lager = :lager AND b.artnr = :artnr AND b.bestand > 0 ORDER BY b.bestand DESC, o.lagerortname");
                dbConn.ClearCommand();
                result = dt.Rows.Count > 0 ? dt.Rows[0]["LAGERORTNAME"].ToString() : null;
            }
            return result;
        }

        /// <summary>
        /// Whether the item may be put onto the stock location; when not, why is in the information.
        /// </summary>
        public static CheckStorageStockLocationResponse CheckStorageStockLocation(CheckStorageStockLocationRequest request)
        {
            _ = request ?? throw new ArgumentNullException(nameof(request));
            DBConnect dbConn = request.Context.DbConn;
            var response = new CheckStorageStockLocationResponse();
            long? stock = request.StockNumber;
            long? location = CoreStockLocation.GetStockLocationNumber(dbConn, ref stock, request.StockLocationName, false, out string name);
            if (!location.HasValue)
            {
                response.AddInformation(Message.Create("Der Lagerort <YYY> existiert im Lager <XXX> nicht!", 7787, new Replacement("XXX", request.StockNumber), new Replacement("YYY", request.StockLocationName)).ToString());
                return response;
            }
            response.IsValid = StockPosting.CanBooking(dbConn, request.Context.SystemSettings, request.ItemNumber, stock.Value, location, 0, null, out Message refused);
            if (!response.IsValid)
            {
                response.AddInformation(refused.ToString());
            }
            return response;
        }
    }
}
