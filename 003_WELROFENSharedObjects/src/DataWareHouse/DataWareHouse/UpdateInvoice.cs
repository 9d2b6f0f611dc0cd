/*
 * Request naming one invoice by its long InvoiceIndex, with a response that adds nothing to
 * ServiceResponse.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.DataWareHouse.DataWareHouse
{
    [DataContract]
    public class UpdateInvoiceRequest : ServiceRequest
    {
        [DataMember]
        public long InvoiceIndex { get; set; }
    }

    [DataContract]
    public class UpdateInvoiceResponse : ServiceResponse
    {

    }
}
