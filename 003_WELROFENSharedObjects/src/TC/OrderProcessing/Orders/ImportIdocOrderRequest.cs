/*
 * Uploads an IDoc order file for import. It carries the raw bytes, the file name, and the target
 * customer and organisational unit.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using WELROFEN.Globals.AdditionalPrograms;
using WELROFEN.Globals;
using WELROFEN.Globals.Web;
using WELROFEN.Globals.AdditionalPrograms.Edifact;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Orders
{
    [DataContract]
    public class ImportIdocOrderRequest : ServiceRequest
    {        
        [DataMember]
        public long? CustomerNumber { get; set; }        
        [DataMember]
        public long? OrgUnit { get; set; }
        /// <summary>
        /// Raw file bytes; the contract does not define their encoding.
        /// </summary>
        [DataMember]
        public byte[] Content { get; set; }
        [DataMember]
        public string Filename { get; set; }
    }
}
