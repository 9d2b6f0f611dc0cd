/*
 * Sends a list of chemical elements to the service, to be added or updated in one call.
 */
using System.Collections.Generic;
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.Common
{
    [DataContract]
    public class AddOrUpdateChemicalElementsRequest : ServiceRequest
    {
        [DataMember]
        public List<ChemicalElement> ChemicalElements { get; set; }
    }
}
