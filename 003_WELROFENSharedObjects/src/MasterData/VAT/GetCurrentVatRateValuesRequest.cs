/*
 * Request message asking for the current VAT rate values; both inclusion flags are plain booleans,
 * so they stay false unless the caller sets them explicitly.
 */
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.MasterData.VAT
{
    [DataContract]
    public class GetCurrentVatRateValuesRequest : WELROFEN.Globals.Web.ServiceRequest
    {
        /// <summary>
        /// Rahmenordern mitsuchen.
        /// </summary>
        [DataMember]
        public bool WithFrameOrders { get; set; }

        /// <summary>
        /// Planaufträge mitsuchen.
        /// </summary>
        [DataMember]
        public bool WithPlannedOrders { get; set; }
    }

}
