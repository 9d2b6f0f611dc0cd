/*
 * Reply listing CountListSerialNumber entries; each pairs a position index with one serial number.
 */
using WELROFEN.Globals.Web;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Inventory
{
    [DataContract]
    public class GetCountListSerialsResponse : ServiceResponse
    {
        [DataMember]
        public List<CountListSerialNumber> CountListSerials { get; set; }
    }
}
