/*
 * Reply to adding a serial number, with the outcome in one Success flag that is false unless set.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Inventory
{
    [DataContract]
    public class AddCountListSerialNumberResponse : ServiceResponse
    {
        [DataMember]
        public bool Success { get; set; }
    }
}
