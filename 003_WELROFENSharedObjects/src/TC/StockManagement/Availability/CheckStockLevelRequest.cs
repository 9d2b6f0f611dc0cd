/*
 * Carries a NegativPostingsTypes posting type, a where-condition string, a document number sent as
 * a nullable double, and compressed data; CheckStockLevelResponse answers with an OK flag and
 * compressed data.
 */
using WELROFEN.Globals;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;
using System.ServiceModel;

namespace WELROFEN.SharedObjects.TC.StockManagement.Availability
{
    [DataContract]
    public class CheckStockLevelRequest : ServiceRequest
    {
        [DataMember]
        public WELROFEN.Globals.Constants.NegativPostingsTypes postingType { get; set; }

        [DataMember]
        public string WhereCondition { get; set; }

        [DataMember]
        public double? DocumentNumber { get; set; }

        [DataMember]
        public byte[] CompressedDataSet { get; set; }
    }
}
