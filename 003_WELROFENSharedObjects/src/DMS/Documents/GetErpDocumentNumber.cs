/*
 * Contract for reading the ERP document number of a document given its GUID; the number comes back
 * as a nullable long, so the response can carry null.
 */
using System;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.DMS.Documents
{
    [DataContract]
    public class GetErpDocumentNumberRequest : ServiceRequest
    {
        [DataMember]
        public Guid DocumentGuid
        {
            get;
            set;
        }
    }

    [DataContract]
    public class GetErpDocumentNumberResponse : ServiceResponse
    {
        [DataMember]
        public long? DocumentNumber
        {
            get;
            set;
        }
    }
}
