using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseDeliveryNotes
{
    /// <summary>
    /// Reads the cost price calculation for either one position or the whole document.
    /// </summary>
    public class GetCostPriceCalculationRequest : ServiceRequest
    {
        /// <summary>
        /// DocumentType has no summary, and the enum value selects the kind of document.
        /// </summary>
        [DataMember]
        public CostPriceCalculationDocumentEnum DocumentType { get;set;}

        /// <summary>
        /// Unique index of the Wareneingang Position
        /// </summary>
        [DataMember] 
        public long? WePosInx { get; set; }

        /// <summary>
        /// Unique index of the Wareneingang
        /// </summary>
        [DataMember]
        public long? WeIndex { get; set; }

        /// <summary>
        /// Set this to true to calculate for all positions of the Wareneingang
        /// </summary>
        [DataMember] 
        public bool? CalculateCompleteDocument { get; set; }
    }
}
