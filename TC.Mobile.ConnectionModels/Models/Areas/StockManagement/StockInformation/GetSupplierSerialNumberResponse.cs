/*
 * Response contract that adds one serialized string to ServiceResponse, answering the item and
 * serial number sent in GetSupplierSerialNumberRequest.
 */
using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.StockManagement.StockInformation
{
    /// <summary>
    /// The supplier's serial number.
    /// </summary>
    [DataContract]
    public class GetSupplierSerialNumberResponse : ServiceResponse
    {
        [DataMember]
        public string SupplierSerialNumber { get; set; }
    }
}
