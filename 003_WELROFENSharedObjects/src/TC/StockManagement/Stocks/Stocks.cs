/*
 * Defines the data contracts for loading one CoreStock by number, deleting a stock by number, and
 * saving stock data sent as a compressed byte array.
 */
using WELROFEN.Globals;
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.StockManagement.Stocks
{
    /// <summary>
    /// Carries no [DataContract], so inside GetCoreStockResponse all four public properties are
    /// sent under the plain-type rules.
    /// </summary>
    public class CoreStock
    {
        public long StockNumber { get; set; }
        public string Description { get; set; }
        public bool IsStockLocationMandatory { get; set; }
        public bool IsActive { get; set; }
    }

    [DataContract]
    public class DeleteRequest : ServiceRequest
    {
        [DataMember]
        public long? StockNumber { get; set; }
    }

    [DataContract]
    public class DeleteResponse : ServiceResponse
    {
    }

    [DataContract]
    public class GetCoreStockRequest : ServiceRequest
    {
        [DataMember]
        public long? StockNumber { get; set; }
    }

    /// <summary>
    /// NotFound travels as its own flag beside CoreStock rather than being implied by a null
    /// CoreStock.
    /// </summary>
    [DataContract]
    public class GetCoreStockResponse : ServiceResponse
    {
        [DataMember]
        public CoreStock CoreStock { get; set; }

        [DataMember]
        public bool NotFound { get; set; }
    }

    [DataContract]
    public class SaveStocksDataRequest : ServiceRequest
    {
        [DataMember]
        public byte[] CompressedDataSet { get; set; }
    }

    [DataContract]
    public class SaveStocksDataResponse : ServiceResponse
    {
    }
}
