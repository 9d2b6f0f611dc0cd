using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.StockManagement.StockInformation
{
    /// <summary>
    /// Asks for the data of a lot.
    /// </summary>
    [DataContract]
    public class GetLotInformationRequest : ServiceRequest
    {
        [DataMember]
        public string ItemNumber { get; set; }

        [DataMember]
        public string LotNumber { get; set; }
    }
}
