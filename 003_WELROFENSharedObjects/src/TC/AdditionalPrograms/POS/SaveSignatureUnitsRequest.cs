/*
 * Request contract that saves a list of signature units; WithSelect is a flag sent alongside the
 * list.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.POS
{
    [DataContract]
    public class SaveSignatureUnitsRequest : ServiceRequest
    {
        [DataMember]
        public List<SignatureUnit> SignatureUnits { get; set; }

        [DataMember]
        public bool WithSelect { get; set; }
    }
}
