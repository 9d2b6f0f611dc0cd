/*
 * Response contract returning the VAT rates as a System.Data.DataSet serialized directly, not as a
 * compressed byte array.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;
using System.Data;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Common
{
    [DataContract]
    public class GetDocumentVatRatesResponse : ServiceResponse
    {
        private System.Data.DataSet _VatRates;


        [DataMember]
        public System.Data.DataSet VatRates
        {
            get
            {
                return _VatRates;
            }
            set
            {
                _VatRates = value;
            }
        }
    }
}
