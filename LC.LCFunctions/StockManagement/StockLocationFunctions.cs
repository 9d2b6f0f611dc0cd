using System;
using System.Data;

using LC.Globals;
using LC.LCFunctions.StockManagement.StockLocationObjects;
using WELROFEN.DBAccess;
using WELROFEN.SmartMethods;

namespace LC.LCFunctions.StockManagement
{
    /// <summary>
    /// Functions on stock locations (LAGERORTE) for the mobile app.
    /// </summary>
    public static class StockLocationFunctions
    {
        /// <summary>
        /// The number of the stock location of the name (GarletixException 7787 when there is none)
        /// and whether it is a pallet.
        /// </summary>
        public static GetStockLocationPropertiesResponse GetStockLocationProperties(GetStockLocationPropertiesRequest request)
        {
            _ = request ?? throw new ArgumentNullException(nameof(request));
            DBConnect dbConn = request.Context.DbConn;
            long? stockNumber = request.StockNumber;
            long number = StockLocation.GetStockLocationNumber(dbConn, ref stockNumber, request.StockLocationName, true, out string name).Value;
            return new GetStockLocationPropertiesResponse { StockLocationNumber = number, IsPallet = StockLocation.Get(dbConn, stockNumber.Value, number).IsPallet };
        }

        /// <summary>
        /// The stock and name of the pallet of the number (the pallet stock location, PALETTE 1,
        /// named by its number).
        /// </summary>
        /// <exception cref="GarletixException">7790: there is no such pallet.</exception>
        public static GetPalletStockLocationResponse GetPalletStockLocation(GetPalletStockLocationRequest request)
        {
            _ = request ?? throw new ArgumentNullException(nameof(request));
            _ = request.PalletNumber ?? throw new ArgumentNullException("request.PalletNumber");
            DBConnect dbConn = request.Context.DbConn;
            dbConn.CreateCommand();
            dbConn.AddParameter("lagerortname", GarletixDBType.Varchar, request.PalletNumber.Trim().ToUpperInvariant());
            DataTable dt = dbConn.FillTable("SELECT lager, lagerortname FROM lagerorte WHERE upper(lagerortname) = :lagerortname AND palette = 1");
            dbConn.ClearCommand();
            if (dt.Rows.Count == 0)
            {
                throw new GarletixException("Die Palette <NR> existiert nicht!", 7790, new Replacement("NR", request.PalletNumber));
            }
            return new GetPalletStockLocationResponse { StockNumber = dt.Rows[0]["LAGER"].ParseLongN(), StockLocationName = dt.Rows[0]["LAGERORTNAME"].ToString() };
        }
    }
}
