/*
 * Response contract that adds one serialized bool to ServiceResponse. The bool defaults to false,
 * so an unset result reads as not valid.
 */
using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.StockManagement.StockInformation
{
    /// <summary>
    /// Result of the check.
    /// </summary>
    [DataContract]
    public class CheckStorageStockLocationResponse : ServiceResponse
    {
        [DataMember]
        public bool IsValid { get; set; }
    }
}
