/*
 * Reply carrying the consignment information for the request's Sql query as a single string in
 * Info.
 */
using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.OrderProcessing.Consignment
{
    /// <summary>
    /// Consignment information.
    /// </summary>
    [DataContract]
    public class GetConsignmentInfoBySqlResponse : ServiceResponse
    {
        [DataMember]
        public string Info { get; set; }
    }
}
