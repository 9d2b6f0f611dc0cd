/*
 * Reply to a lot number update, with one Success flag that is false unless set.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Inventory
{
    [DataContract]
    public class UpdateCountListLotNumberResponse : ServiceResponse
    {
        [DataMember]
        public bool Success { get; set; }
    }
}
