using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.StockManagement.StockInformation
{
    /// <summary>
    /// Data of a lot; null when it does not exist.
    /// </summary>
    [DataContract]
    public class GetLotInformationResponse : ServiceResponse
    {
        [DataMember]
        public LotCommonInformation Lot { get; set; }
    }
}
