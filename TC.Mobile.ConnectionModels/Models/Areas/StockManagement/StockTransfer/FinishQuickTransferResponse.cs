using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.StockManagement.StockTransfer
{
    /// <summary>
    /// Result of finishing the note.
    /// </summary>
    [DataContract]
    public class FinishQuickTransferResponse : ServiceResponse
    {
    }
}
