using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.StockManagement.Availability
{
    /// <summary>
    /// Whether the serial number is available.
    /// </summary>
    [DataContract]
    public class ExistsSerialNumberResponse : ServiceResponse
    {
        [DataMember]
        public bool IsAvailable { get; set; }
    }
}
