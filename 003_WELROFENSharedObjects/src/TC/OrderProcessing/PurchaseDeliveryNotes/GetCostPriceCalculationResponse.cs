using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseDeliveryNotes
{
    /// <summary>
    /// Returns the calculation as a compressed DataSet.
    /// </summary>
    public class GetCostPriceCalculationResponse : ServiceResponse
    {
        /// <summary>
        /// Compressed result data set
        /// </summary>
        [DataMember] 
        public byte[] CompressedDataSet { get; set; }

        /// <summary>
        /// True when the calculation was created now. False when the calculation already existed.
        /// </summary>
        [DataMember] 
        public bool IsNewCalculation { get; set; }
    }
}
