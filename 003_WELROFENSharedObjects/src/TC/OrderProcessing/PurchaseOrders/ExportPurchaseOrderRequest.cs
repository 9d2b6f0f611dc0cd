using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseOrders
{
    /// <summary>
    /// ForceExportWithoutCheck skips the checks; Preview returns the file without exporting it.
    /// </summary>
    [DataContract]
    public class ExportPurchaseOrderRequest : ServiceRequest
    {
        [DataMember]
        public long? PurchaseOrderNumber { get; set; }

        [DataMember]
        public bool ForceExportWithoutCheck { get; set; }

        /// <summary>
        /// Flag to get the file as preview or as export. 
        /// </summary>
        [DataMember]
        public bool Preview { get; set; }

    }
}
