/*
 * Returns the names of the created export customs files as a list of strings.
 */
using WELROFEN.Globals.Web;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.Shipment
{
    [DataContract]
    public class CreateExportCustomsFilesResponse : ServiceResponse
    {
        [DataMember]
        public List<string> FileNames { get; set; }
    }
}
