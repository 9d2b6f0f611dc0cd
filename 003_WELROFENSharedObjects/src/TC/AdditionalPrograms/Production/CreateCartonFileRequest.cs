/*
 * Request contract that names an assembly order, an item, a quantity and a pack station for
 * creating a carton file.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Production
{
    public class CreateCartonFileRequest : ServiceRequest
    {
        [DataMember]
        public string AssemblyOrderNumber { get; set; }
        [DataMember]
        public string ItemNumber { get; set; }
        /// <summary>
        /// Quantity is a nullable int, so an unset value arrives as null rather than zero.
        /// </summary>
        [DataMember]
        public int? Quantity { get; set; }
        [DataMember]
        public string PackStation { get; set; }
    }
}
