/*
 * Returns the chemical elements as a list of ChemicalElement objects, each carrying its own row
 * state.
 */
using System.Collections.Generic;
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.Common
{
    [DataContract]
    public class GetChemicalElementsResponse: ServiceResponse
    {
        [DataMember]
        public List<ChemicalElement> ChemicalElements{ get; set; }
    }
}
