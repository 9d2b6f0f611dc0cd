/*
 * Request and response contract for selecting documents for index updates, filtered by a
 * creation-date range and a DocumentType; the response returns the selected documents as a list of
 * GUIDs.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;
using WELROFEN.Globals.DMS;

namespace WELROFEN.SharedObjects.DMS.Documents
{
    [DataContract]
    public class GetDocumentsForIndexUpdateRequest : ServiceRequest
    {
        /// <summary>
        /// Both creation-date bounds are nullable, so either one can be sent as null.
        /// </summary>
        [DataMember]
        public DateTime? FromCreationDate
        {
            get;
            set;
        }

        [DataMember]
        public DateTime? ToCreationDate
        {
            get;
            set;
        }

        /// <summary>
        /// This is the DocumentType class from WELROFEN.Globals.DMS.
        /// </summary>
        [DataMember]
        public DocumentType DocumentType
        {
            get;
            set;
        }
    }

    [DataContract]
    public class GetDocumentsForIndexUpdateResponse : ServiceResponse
    {
        [DataMember]
        public List<Guid> DocGuids
        {
            get;
            set;
        }
    }
}
