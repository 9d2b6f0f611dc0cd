/*
 * Contract for finding the subsequent documents of one document given its GUID; instead of a list,
 * the response returns a where-condition string.
 */
using System;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.DMS.Documents
{
    [DataContract]
    public class GetSubsequentDocumentsRequest : ServiceRequest
    {
        [DataMember]
        public Guid DocumentGuid
        {
            get;
            set;
        }
    }

    [DataContract]
    public class GetSubsequentDocumentsResponse : ServiceResponse
    {
        [DataMember]
        public string WhereCondition
        {
            get;
            set;
        }
    }
}
