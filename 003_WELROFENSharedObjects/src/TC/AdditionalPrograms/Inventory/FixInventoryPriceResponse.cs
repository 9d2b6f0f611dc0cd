/*
 * Reply carrying one FixingText string, which is null when the responder leaves it unset.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Inventory
{
    [DataContract]
    public class FixInventoryPriceResponse : ServiceResponse
    {
        [DataMember]
        public string FixingText { get; set; }
    }
}
