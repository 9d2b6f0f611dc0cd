/*
 * Request naming the count list position whose lot numbers are to be listed.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Inventory
{
    [DataContract]
    public class GetCountListLotsRequest : ServiceRequest
    {
        [DataMember]
        public long? CountListPositionInx { get; set; }
    }
}
