/*
 * Sends a list of SPListPrices rows to add or update; SPListPrices itself carries no data contract
 * attributes.
 */
namespace WELROFEN.SharedObjects.MasterData.Prices
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    using WELROFEN.Globals.Web;

    [DataContract]
    public class AddOrUpdateSPListPricesRequest : ServiceRequest
    {
        [DataMember]
        public List<SPListPrices> SPListPrices { get; set; }
    }
}
