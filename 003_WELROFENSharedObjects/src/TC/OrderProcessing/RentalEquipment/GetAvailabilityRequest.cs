using WELROFEN.Globals.Web;
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.RentalEquipment
{
    /// <summary>
    /// Datenklasse für die Tätigkeit, die Verfügbarkeit abzurufen
    /// </summary>
    [DataContract]
    public class GetAvailabilityRequest : ServiceRequest
    {
        #region auto-properties

        /// <summary>
        /// Item whose rental availability is requested.
        /// </summary>
        [DataMember]
        public string ItemNumber { get; set; }
        /// <summary>
        /// The time range is optional at both ends.
        /// </summary>
        [DataMember]
        public DateTime? FromDate { get; set; }
        [DataMember]
        public DateTime? ToDate { get; set; }
        /// <summary>
        /// Optional OU filter; null sets no OU limit.
        /// </summary>
        [DataMember]
        public long? OrgUnit { get; set; }

        #endregion
    } // end class GetAvailabilityRequest
} // end namespace WELROFEN.SharedObjects.TC.OrderProcessing.RentalEquipment
