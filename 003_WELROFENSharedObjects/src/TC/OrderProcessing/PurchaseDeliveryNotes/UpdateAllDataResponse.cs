using WELROFEN.Globals.WorkFlow;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseDeliveryNotes
{
    /// <summary>
    /// Response object for the update data method
    /// </summary>
    [DataContract]
    public class UpdateAllDataResponse : AutomatedTaskServiceResponse
    {
        /// <summary>
        /// indicates that a complete repositioning is required
        /// </summary>
        [DataMember]
        public bool ReloadPositions { get; set; }

        /// <summary>
        /// indicates that a new fill (complete application object refresh) is required
        /// </summary>
        [DataMember]
        public bool ReFill { get; set; }
    }
}
