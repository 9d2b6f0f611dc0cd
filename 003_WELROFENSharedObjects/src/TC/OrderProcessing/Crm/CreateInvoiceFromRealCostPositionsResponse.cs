/*
 * Reply with the number of the created invoice; null when no invoice number is returned.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Crm
{
    [DataContract]
    public class CreateInvoiceFromRealCostPositionsResponse : ServiceResponse
    {
        [DataMember]
        public long? InvoiceNumber { get; set; }
    }
}
