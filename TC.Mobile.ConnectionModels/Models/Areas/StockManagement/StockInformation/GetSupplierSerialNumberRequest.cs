using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.StockManagement.StockInformation
{
    /// <summary>
    /// Asks for the supplier's serial number of a serial number.
    /// </summary>
    [DataContract]
    public class GetSupplierSerialNumberRequest : ServiceRequest
    {
        [DataMember]
        public string ItemNumber { get; set; }

        [DataMember]
        public string SerialNumber { get; set; }
    }
}
