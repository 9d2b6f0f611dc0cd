/*
 * Reply listing CountListLotNumber entries; each repeats its position index alongside the lot
 * number and quantity.
 */
using WELROFEN.Globals.Web;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Inventory
{
    [DataContract]
    public class GetCountListLotsResponse : ServiceResponse
    {
        [DataMember]
        public List<CountListLotNumber> CountListLots { get; set; }
    }
}
