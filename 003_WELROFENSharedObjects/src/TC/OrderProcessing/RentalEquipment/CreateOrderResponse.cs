using WELROFEN.Globals.Web;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.RentalEquipment
{
    /// <summary>
    /// Datenklasse für die Tätigkeit, einen Auftrag aus Miete zu erstellen.
    /// </summary>
    [DataContract]
    public class CreateOrderResponse : ServiceResponse
    {
        #region auto-properties

        /// <summary>
        /// Number of the order created; null when no order number is returned.
        /// </summary>
        [DataMember]
        public long? OrderNumber { get; set; } 

        #endregion
    } // end class CreateOrderResponse
} // end namespace WELROFEN.SharedObjects.TC.OrderProcessing.RentalEquipment
