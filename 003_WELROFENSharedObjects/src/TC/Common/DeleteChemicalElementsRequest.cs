/*
 * Lists the numeric indexes of the chemical elements to delete in one request.
 */
using System.Collections.Generic;
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.Common
{
    [DataContract]
    public class DeleteChemicalElementsRequest : ServiceRequest
    {
        [DataMember]
        public List<long> Indexe { get; set; }
    }
}
