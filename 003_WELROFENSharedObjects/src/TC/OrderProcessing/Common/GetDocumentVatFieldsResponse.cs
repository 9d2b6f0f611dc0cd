/*
 * Response contract returning the VAT fields as a System.Data.DataSet serialized directly, not as
 * the compressed byte arrays other contracts here use.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;
using System.Data;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Common
{
    [DataContract]
    public class GetDocumentVatFieldsResponse : ServiceResponse
    {
        private DataSet _VatFields;


        [DataMember]
        public DataSet VatFields
        {
            get
            {
                return _VatFields;
            }
            set
            {
                _VatFields = value;
            }
        }
    }
}
