/*
 * Response contract that returns the item number found for the requested position index, as a
 * string.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Production
{
    [DataContract]
    public class GetItemNumberFromPosInxResponse : ServiceResponse
    {
        [DataMember]
        public string ItemNumber { get; set; }
    }
}
