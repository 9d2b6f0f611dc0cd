/*
 * Reply to deleting a serial number, reporting the result in one Success flag that defaults to
 * false.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Inventory
{
    [DataContract]
    public class DeleteCountListSerialNumberResponse : ServiceResponse
    {
        [DataMember]
        public bool Success { get; set; }
    }
}
