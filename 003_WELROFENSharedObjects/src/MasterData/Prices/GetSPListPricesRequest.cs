/*
 * Requests the list price rows; a single flag selects whether temporary lists are wanted.
 */
namespace WELROFEN.SharedObjects.MasterData.Prices
{
    using System.Runtime.Serialization;

    using WELROFEN.Globals.Web;

    [DataContract]
    public class GetSPListPricesRequest : ServiceRequest
    {
        [DataMember]
        public bool GetTempLists { get; set; }
    }
}
