using WELROFEN.Globals.Web;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.RentalEquipment
{
    /// <summary>
    /// Datenklasse für die Response von GetAvailabilityRequest
    /// </summary>
    [DataContract]
    public class GetAvailabilityResponse : ServiceResponse
    {
        #region auto-properties

        /// <summary>
        /// One entry per item, stock and date, with future dispositions nested in FollowUpItems.
        /// </summary>
        [DataMember]
        public List<AvailabilityItem> Availability { get; set; }

        #endregion
    } // end class GetAvailabilityResponse
} // end namespace WELROFEN.SharedObjects.TC.OrderProcessing.RentalEquipment
