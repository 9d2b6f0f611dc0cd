/*
 * Reports the outcome of sending an order response: a preview, an export flag, a message, an
 * optional EDIFACT account format and the transfer method name.
 */
using WELROFEN.Globals;
using WELROFEN.Globals.AdditionalPrograms.Edifact;
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Orders
{
    [DataContract]
    public class SendOrderResponseResponse : ServiceResponse
    {
        [DataMember]
        public ExportDocumentPreview Preview { get; set; }

        [DataMember]
        public bool IsExported { get; set; }
        [DataMember]
        public Message Message { get; set; }
        /// <summary>
        /// Nullable, so a missing format is told apart from any defined enum value.
        /// </summary>
        [DataMember]
        public EdifactAccountFormat? AccountFormat { get; set; }
        [DataMember]
        public string TransferMethod { get; set; } // ExportMethod.Http f.ex. 
    }
}
