/*
 * Request and response contract for reading the accounting entries of one document: the request
 * names the document by a nullable GUID, and the response returns the entries as a list of
 * Accounting objects.
 */
using System;
using System.Collections.Generic;
using WELROFEN.Globals.Web;
using WELROFEN.Globals.DMS;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.DMS.Documents
{
    [DataContract]
    public class GetAccountingsRequest : ServiceRequest
    {
        [DataMember]
        public Guid? DocumentGuid
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Accountings uses the Accounting type from WELROFEN.Globals.DMS.
    /// </summary>
    [DataContract]
    public class GetAccountingsResponse : ServiceResponse
    {
        [DataMember]
        public List<Accounting> Accountings
        {
            get;
            set;
        }
    }
}
