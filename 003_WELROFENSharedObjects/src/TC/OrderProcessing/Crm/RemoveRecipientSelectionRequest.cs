/*
 * Names the recipient entries to remove by their long indexes; ForceRemoval is a plain bool, so it
 * is false unless set.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Crm
{
    [DataContract]
    public class RemoveRecipientSelectionRequest : ServiceRequest
    {
        [DataMember]
        public List<long> NewsRecipientInxList { get; set; }

        [DataMember]
        public bool ForceRemoval { get; set; }

    }
}
