/*
 * Request naming, by a nullable number, the count list whose new inventory lists are wanted.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Inventory
{
    [DataContract]
    public class GetNewInventoryListsRequest : ServiceRequest
    {
        [DataMember]
        public long? CountListNumber { get; set; }
    }
}
