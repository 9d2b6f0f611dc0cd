/*
 * Reply to a delivery note import; it carries a Where text back to the caller.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.RealCostEntry
{
    public class ImportDeliveryNotesResponse : ServiceResponse
    {
        [DataMember]
        public string Where { get; set; }
    }
}
