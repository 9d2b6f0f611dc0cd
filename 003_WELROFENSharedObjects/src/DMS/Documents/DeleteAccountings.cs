/*
 * Contract for deleting several accounting entries in one call, listed by their GUIDs; the
 * response carries nothing beyond what ServiceResponse holds.
 */
using System;
using System.Collections.Generic;
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.DMS.Documents
{
    [DataContract]
    public class DeleteAccountingsRequest : ServiceRequest
    {
        [DataMember]
        public List<Guid> AccountingGuids 
        {
            get;
            set;
        }

    }

    [DataContract]
    public class DeleteAccountingsResponse : ServiceResponse
    {

    }

}
