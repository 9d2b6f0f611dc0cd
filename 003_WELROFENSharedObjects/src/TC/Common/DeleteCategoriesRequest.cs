/*
 * Names the categories to delete, as a list of strings, in one request.
 */
using System.Collections.Generic;
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.Common
{
    [DataContract]
    public class DeleteCategoriesRequest : ServiceRequest
    {
        [DataMember]
        public List<string> Categories { get; set; }
    }
}
