/*
 * Response contract returning DocumentNumber typed as object, so callers must check its runtime
 * type before use.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Common
{
    [DataContract]
    public class GetDocumentNumberResponse : ServiceResponse
    {
        [DataMember]
        public object DocumentNumber { get; set; }
    }
}
