/*
 * Requests deletion of selected list price rows, which it identifies only by a list of long
 * indexes.
 */
namespace WELROFEN.SharedObjects.MasterData.Prices
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    using WELROFEN.Globals.Web;

    [DataContract]
    public class DeleteSelectedRowsSPListPricesRequest : ServiceRequest
    {
        [DataMember]
        public List<long> Indizes { get; set; }
    }
}
