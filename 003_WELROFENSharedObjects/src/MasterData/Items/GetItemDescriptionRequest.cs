/*
 * Request contract asking for one description of an item, chosen by the DescriptionType value sent
 * along with the item number.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.MasterData.Items
{
    [DataContract]
    public class GetItemDescriptionRequest : ServiceRequest
    {
        [DataMember]
        public string ItemNumber { get; set; }

        [DataMember]
        public DescriptionType DescriptionType { get; set; }
    }
}
