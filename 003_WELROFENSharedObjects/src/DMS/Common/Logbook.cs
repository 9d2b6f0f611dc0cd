/*
 * Defines the request that sends one logbook entry, a Barcode with a Type and free Text, and a
 * response that declares no members of its own.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.DMS.Common
{
    [DataContract]
    public class LogbookRequest : ServiceRequest
    {
        [DataMember]
        public string Barcode { get; set; }

        [DataMember]
        public string Type { get; set; }

        [DataMember]
        public string Text { get; set; }
    }

    [DataContract]
    public class LogbookResponse : ServiceResponse
    {
    }
}
