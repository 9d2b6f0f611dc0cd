/*
 * Contracts for requesting an activity for a document. Every request member is nullable, so each
 * filter can be omitted. The response declares no members of its own, so it carries only what
 * ServiceResponse holds.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Edifact.Activity
{
    [DataContract]
    public class GetActivityRequest : ServiceRequest
    {
        [DataMember]
        public long? DocumentInx { get; set; }

        [DataMember]
        public DynamicTranslationDocType? DocumentType { get; set; }

        [DataMember]
        public DynamicTranslationIOType? IOType { get; set; }

        [DataMember]
        public long? PosInx { get; set; }
    }

    [DataContract]
    public class GetActivityResponse : ServiceResponse
    {

    }
}
