using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.Production.AssemblyOrders
{
    /// <summary>
    /// Whether the posting was cancelled and a serial/lot assignment removed.
    /// </summary>
    [DataContract]
    public class CancelStockPostingResponse : ServiceResponse
    {
        [DataMember]
        public bool PostingCanceled { get; set; }

        [DataMember]
        public bool HasBeenUnassigned { get; set; }
    }
}
