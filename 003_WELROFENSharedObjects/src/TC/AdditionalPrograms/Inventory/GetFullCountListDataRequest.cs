/*
 * Request naming, by a nullable number, the count list whose full data is wanted.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Inventory
{
    [DataContract]
    public class GetFullCountListDataRequest : ServiceRequest
    {
        [DataMember]
        public long? CountListNumber { get; set; }
    }
}
