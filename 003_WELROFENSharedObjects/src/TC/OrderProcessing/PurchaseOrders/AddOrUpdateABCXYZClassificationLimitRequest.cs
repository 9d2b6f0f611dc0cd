/*
 * Carries classification limit rows to add or update; nothing here rejects a null or empty Entries
 * list.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseOrders
{
    [DataContract]
    public class AddOrUpdateABCXYZClassificationLimitRequest : ServiceRequest
    {
        [DataMember]
        public List<ABCXYZClassificationLimit> Entries { get; set; }
    }
}
