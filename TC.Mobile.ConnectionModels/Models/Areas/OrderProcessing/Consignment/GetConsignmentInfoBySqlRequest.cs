using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.OrderProcessing.Consignment
{
    /// <summary>
    /// Asks for consignment information by a query.
    /// </summary>
    [DataContract]
    public class GetConsignmentInfoBySqlRequest : ServiceRequest
    {
        [DataMember]
        public string Sql { get; set; }
    }
}
