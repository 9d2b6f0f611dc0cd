/*
 * Carries purchase order data from Excel as a DataSet, plus an optional organisation unit, for
 * import.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;
using System.Data;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseOrders
{
    [DataContract]
    public class ImportPurchaseOrderExcelRequest : ServiceRequest
    {
        [DataMember]
        public DataSet PurchaseOrderData { get; set; }

        [DataMember]
        public long? OrgUnit { get; set; }
    }
}
