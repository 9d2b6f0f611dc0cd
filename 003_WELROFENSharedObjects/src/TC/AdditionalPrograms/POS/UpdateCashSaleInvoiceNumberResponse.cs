/*
 * Empty DataContract response that adds nothing to ServiceResponse.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.POS
{
    [DataContract]
    public class UpdateCashSaleInvoiceNumberResponse : ServiceResponse
    {
    }
}
