/*
 * Request and response contract for putting stamp text on a document identified by a nullable
 * GUID; the response carries nothing beyond what ServiceResponse holds.
 */
using System;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.DMS.Documents
{
    [DataContract]
    public class AddStampRequest : ServiceRequest
    {
        [DataMember]
        public Guid? DocumentGuid
        {
            get;
            set;
        }

        [DataMember]
        public string StampText
        {
            get;
            set;
        }
    }

    [DataContract]
    public class AddStampResponse : ServiceResponse
    {        
    }
}
