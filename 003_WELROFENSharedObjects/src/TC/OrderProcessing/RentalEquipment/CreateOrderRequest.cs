using WELROFEN.Globals.Web;
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.RentalEquipment
{
    /// <summary>
    /// Datenklasse für die Tätigkeit, einen Auftrag aus Miete zu erstellen.
    /// </summary>
    [DataContract]
    public class CreateOrderRequest : ServiceRequest
    {
        #region auto-properties

        /// <summary>
        /// Every field is nullable, so the service has to cope with a value that was never sent.
        /// </summary>
        [DataMember]
        public long? CustomerNumber { get; set; }
        [DataMember]
        public long? OrgUnit { get; set; }
        [DataMember]
        public string ItemNumber { get; set; }
        /// <summary>
        /// Quantity to rent, taken for the period from FromDate to ToDate.
        /// </summary>
        [DataMember]
        public decimal? Quantity { get; set; }
        /// <summary>
        /// Rental period start and end, which the caller is expected to keep in order.
        /// </summary>
        [DataMember]
        public DateTime? FromDate { get; set; }
        [DataMember]
        public DateTime? ToDate { get; set; }

        #endregion
    } // end class CreateOrderRequest
} // end namespace WELROFEN.SharedObjects.TC.OrderProcessing.RentalEquipment
