using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.StockManagement.Availability
{
    /// <summary>
    /// Whether the lot number is available.
    /// </summary>
    [DataContract]
    public class ExistsLotNumberResponse : ServiceResponse
    {
        [DataMember]
        public bool IsAvailable { get; set; }
    }
}
