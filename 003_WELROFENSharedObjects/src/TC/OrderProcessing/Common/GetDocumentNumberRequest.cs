/*
 * Request contract carrying a non-nullable long DocumentIndex and an AdditionalTextTypeEnum
 * document type; an unassigned index is 0, not null.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;
using WELROFEN.Globals;
using WELROFEN.Globals.Constants;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Common
{
    [DataContract]
    public class GetDocumentNumberRequest : ServiceRequest
    {
        [DataMember]
        public long DocumentIndex { get; set; }
        [DataMember]
        public AdditionalTextTypeEnum DocumentType
        {
            get;
            set;
        }
    }
}
