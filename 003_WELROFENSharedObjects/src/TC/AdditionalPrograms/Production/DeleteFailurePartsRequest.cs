/*
 * Request contract that identifies the failure part entry to delete by one nullable index.
 */
using System;
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Production
{
    [DataContract]
    public class DeleteFailurePartsRequest : ServiceRequest
    {
        [DataMember]
        public long? Index { get; set; }
    }   
}
