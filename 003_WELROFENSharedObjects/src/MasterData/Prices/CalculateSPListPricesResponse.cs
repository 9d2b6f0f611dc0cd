/*
 * Reports the result of a price calculation: the item numbers that failed to update, plus a count
 * of protocol entries.
 */
namespace WELROFEN.SharedObjects.MasterData.Prices
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    using WELROFEN.Globals.Web;

    [DataContract]
    public class CalculateSPListPricesResponse : ServiceResponse
    {
        [DataMember]
        public List<string> ItemNumbersFailedToUpdate { get; set; }

        [DataMember]
        public long NumberOfProtocolEntries { get; set; }
    }
}
