using System;
using System.Data;

using WELROFEN.DBAccess;
using WELROFEN.SmartMethods;

namespace LC.LCFunctions.MasterData.ShippingTypes
{
    /// <summary>
    /// A shipping type (table VERSANDARTEN: VERSANDART, AUTO_SPLIT_GEWICHT 1: a shipment's weight is
    /// shared evenly by its packages, ETIKETTENDRUCKER: the printer of its shipping labels;
    /// VERSANDARTEN_DRUCKER: a printer per user).
    /// </summary>
    public class ShippingType
    {
        public string Name { get; set; }

        public bool AutoSplitWeight { get; set; }

        /// <summary>The shipping type of the name; null when there is none.</summary>
        public static ShippingType Get(DBConnect dbConn, string shippingType)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            dbConn.CreateCommand();
            dbConn.AddParameter("versandart", GarletixDBType.Varchar, shippingType);
            DataTable dt = dbConn.FillTable("SELECT versandart, nvl(auto_split_gewicht, 0) AS auto_split_gewicht FROM versandarten WHERE versandart = :versandart");
            dbConn.ClearCommand();
            if (dt.Rows.Count == 0)
            {
                return null;
            }
            return new ShippingType { Name = dt.Rows[0]["VERSANDART"].ToString(), AutoSplitWeight = dt.Rows[0]["AUTO_SPLIT_GEWICHT"].ParseBool() };
        }

        /// <summary>
        /// The printer of the shipping labels of the shipping type for the user: the user's own
        /// (VERSANDARTEN_DRUCKER) or else the shipping type's; null when there is none.
        /// </summary>
        public static string GetShippingLabelsPrinter(DBConnect dbConn, string shippingType, string username)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            dbConn.CreateCommand();
            dbConn.AddParameter("versandart", GarletixDBType.Varchar, shippingType);
            dbConn.AddParameter("username", GarletixDBType.Varchar, username);
            string printer = dbConn.ExecuteScalar("SELECT nvl((SELECT max(drucker) FROM versandarten_drucker WHERE versandart = :versandart AND upper(username) = upper(:username)), (SELECT max(etikettendrucker) FROM versandarten WHERE versandart = :versandart)) FROM dual").ParseStringN();
            dbConn.ClearCommand();
            return printer;
        }
    }
}
