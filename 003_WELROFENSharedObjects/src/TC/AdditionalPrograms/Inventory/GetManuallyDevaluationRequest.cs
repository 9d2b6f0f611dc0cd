/*
 * Request whose only field is a string named Where, passed to the responder as data.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Inventory
{
    [DataContract]
    public class GetManuallyDevaluationRequest : ServiceRequest
    {
        [DataMember]
        public string Where { get; set; }
    }
}
