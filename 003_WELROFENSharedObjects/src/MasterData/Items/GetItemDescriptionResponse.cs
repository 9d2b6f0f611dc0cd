/*
 * Response contract returning the requested item description as one string, null when the service
 * leaves it unset.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.MasterData.Items
{
    [DataContract]
    public class GetItemDescriptionResponse : ServiceResponse
    {
        [DataMember]
        public string Description { get; set; }
    }
}
