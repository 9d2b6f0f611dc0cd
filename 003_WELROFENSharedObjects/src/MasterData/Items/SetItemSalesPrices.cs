/*
 * Price data holding one calculated purchase price and two decimal lists, one of calculated and
 * one of stored sales prices.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.MasterData.Items {
    public class SetItemSalesPrices  {
        [DataMember]
        public decimal CalculatedPurchasePrice { get; set; }
        [DataMember]
        public IList<decimal> CalculatedSalesPrices { get; set; }
        [DataMember]
        public IList<decimal> SalesPrices { get; set; }
    }
}
