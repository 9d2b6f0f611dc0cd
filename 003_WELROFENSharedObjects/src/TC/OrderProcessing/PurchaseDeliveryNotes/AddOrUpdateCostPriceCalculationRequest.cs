using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseDeliveryNotes
{
    /// <summary>
    /// Saves a cost price calculation. IsNewCalculation decides between creating a new one and
    /// updating an existing one.
    /// </summary>
    public class AddOrUpdateCostPriceCalculationRequest : ServiceRequest
    {
        /// <summary>
        /// DocumentType is the enum value for the document kind.
        /// </summary>
        [DataMember]
        public CostPriceCalculationDocumentEnum DocumentType {get;set;}
        /// <summary>
        /// Unique index of the Wareneingang
        /// </summary>
        [DataMember]
        public long? WeIndex { get; set; }

        /// <summary>
        /// Unique index of the Wareneingang Position
        /// </summary>
        [DataMember]
        public long? WePosInx { get; set; }

        /// <summary>
        /// True when the calculation should be created now. False when it already exist.
        /// </summary>
        [DataMember] 
        public bool IsNewCalculation { get; set; }

        /// <summary>
        /// Common data set with all Cost Price Calculation
        /// </summary>
        [DataMember]
        public byte[] CompressedDataSet { get; set; }

        /// <summary>
        /// Set this to true to calculate for all positions of the Wareneingang
        /// </summary>
        [DataMember]
        public bool? CalculateCompleteDocument { get; set; }

        /// <summary>
        /// True wenn der Hauptsächlich zutreffende Zolltarif bei den Grundeinstellungen aktiv ist und die Positionsdetails nicht angezeigt werden (Zollwert direkt eintragbar)
        /// </summary>
        [DataMember]
        public bool IsPaymentOfDuty { get; set; }

        /// <summary>
        /// ZollWert der Position bzw des ganzen Auftrags
        /// </summary>
        [DataMember]
        public decimal Amount { get; set; }
    }
}
