/*
 * Contract for asking which signature pads are available for a kind of document: the request sends
 * a SignatureDocumentType, and the response returns a list of pads plus one separate default pad.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.DMS;
using WELROFEN.Globals.Web;
using WELROFEN.SharedObjects.TC.ControlPanel.SignaturePads;

namespace WELROFEN.SharedObjects.DMS.Documents
{
    [DataContract]
    public class GetAvailableSignaturePadsRequest : ServiceRequest
    {
        [DataMember]
        public SignatureDocumentType DocumentType
        {
            get;
            set;
        }
    }

    [DataContract]
    public class GetAvailableSignaturePadsResponse : ServiceResponse
    {
        [DataMember]
        public List<SignaturePad> SignaturePads
        {
            get;
            set;
        }

        /// <summary>
        /// Kept as its own member, outside the SignaturePads list.
        /// </summary>
        [DataMember]
        public SignaturePad DefaultPad
        {
            get;
            set;
        }
    }
}
