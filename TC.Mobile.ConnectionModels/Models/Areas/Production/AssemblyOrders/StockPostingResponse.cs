using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.Production.AssemblyOrders
{
    /// <summary>
    /// Result of the posting.
    /// </summary>
    [DataContract]
    public class StockPostingResponse : ServiceResponse
    {
    }
}
