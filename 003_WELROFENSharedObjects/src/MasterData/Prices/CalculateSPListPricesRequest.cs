/*
 * Asks for list prices to be calculated for the given item numbers and a set of integer price
 * class pairs.
 */
namespace WELROFEN.SharedObjects.MasterData.Prices
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    using WELROFEN.Globals.Web;

    [DataContract]
    public class CalculateSPListPricesRequest : ServiceRequest
    {
        [DataMember]
        public List<string> ItemNumbers { get; set; }

        /// <summary>
        /// A SortedDictionary keeps its entries in ascending key order, and Add rejects duplicate
        /// keys.
        /// </summary>
        [DataMember]
        public SortedDictionary<int, int> PriceClassesToCalculate { get; set; }
    }
}
