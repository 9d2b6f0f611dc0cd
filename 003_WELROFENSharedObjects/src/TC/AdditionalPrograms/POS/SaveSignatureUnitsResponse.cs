/*
 * Response contract for saving signature units, returning a list of SignatureUnit objects to the
 * caller.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.POS
{
    [DataContract]
    public class SaveSignatureUnitsResponse : ServiceResponse
    {
        [DataMember]
        public List<SignatureUnit> SignatureUnits { get; set; }
    }
}
