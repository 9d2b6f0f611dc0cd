/*
 * Request naming, by a nullable number, the count list whose readiness for submission is asked
 * about.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Inventory
{
    [DataContract]
    public class CheckCountListForSubmittingRequest : ServiceRequest
    {
        [DataMember]
        public long? CountListNumber { get; set; }
    }
}
