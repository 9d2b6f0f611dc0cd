/*
 * Request contract naming, by item number, the item whose variants are read.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.MasterData.Items
{
    [DataContract]
    public class GetItemVariantsRequest : ServiceRequest
    {
        [DataMember]
        public string ItemNumber { get; set; }
    }
}
