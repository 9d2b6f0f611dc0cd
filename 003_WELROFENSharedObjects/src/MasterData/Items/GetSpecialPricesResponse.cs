/*
 * Response contract returning special prices as a DataTable, which needs a TableName set before it
 * can be serialized.
 */
using WELROFEN.Globals.Web;
using System.Data;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.MasterData.Items {
    
    [DataContract]
    public class GetSpecialPricesResponse : ServiceResponse  {
        
        [DataMember]
        public DataTable SpecialPrices { get; set; }
    }
}
