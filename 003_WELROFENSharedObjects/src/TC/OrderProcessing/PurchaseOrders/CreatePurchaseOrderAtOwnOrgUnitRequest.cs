/*
 * Requests a purchase order at an organisation unit, with optional from and to stock numbers and a
 * list of long indexes; every scalar here is nullable.
 */
using System.Collections.Generic;
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseOrders
{
    public class CreatePurchaseOrderAtOwnOrgUnitRequest : ServiceRequest
    {
        [DataMember]
        public long? OrganisationUnit { get; set; }

        [DataMember]
        public long? FromStockNumber { get; set; }

        [DataMember]
        public long? ToStockNumber { get; set; }

        [DataMember]
        public List<long> Indexes { get; set; }
    }
}
