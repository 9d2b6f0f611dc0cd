/*
 * Request to finish the process with the given number; the number is nullable and may be left
 * unset.
 */
using WELROFEN.Globals.DTO;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Crm
{
    [DataContract]
    public class FinishProcessRequest : ServiceRequest
    {
        [DataMember]
        public long? ProcessNumber { get; set; }
    }
}
