/*
 * Asks to delete the classification limits identified by the strings in Entries; the type allows a
 * null or empty list.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseOrders
{
    [DataContract]
    public class DeleteABCXYZClassificationLimitsRequest : ServiceRequest
    {
        [DataMember]
        public List<String> Entries { get; set; }
    }
}
