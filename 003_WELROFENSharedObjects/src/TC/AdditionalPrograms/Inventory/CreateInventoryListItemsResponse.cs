/*
 * Reply with two nullable counters, a total and a success count. Comparing them gives the
 * shortfall: a total of 10 and a success count of 8 leave 2 items that did not succeed.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Inventory
{
    [DataContract]
    public class CreateInventoryListItemsResponse : ServiceResponse
    {
        [DataMember]
        public int? CountTotal { get; set; }

        [DataMember]
        public int? CountSuccess { get; set; }
    }
}
