/*
 * Request contract that sends a VAT fields DataSet for one document, identified by a double index
 * and a VAT fields document type. Its DataSet has the same type as the one
 * GetDocumentVatFieldsResponse returns. The properties only pass values through to their backing
 * fields.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;
using System.Data;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Common
{
    [DataContract]
    public class UpdateDocumentVatFieldsRequest : ServiceRequest
    {
        private VatFieldsDocumentTypeEnum _VatFieldsDocumentType;
        private DataSet _VatFields;


        [DataMember]
        public double DocumentIndex
        {
            get
            {
                return _DocumentIndex;
            }
            set
            {
                _DocumentIndex = value;
            }
        }
        /// <summary>
        /// Initialised to NaN, so a new instance whose index was never assigned holds NaN instead
        /// of 0. Check with double.IsNaN, because NaN never equals itself.
        /// </summary>
        private double _DocumentIndex = double.NaN;
        [DataMember]
        public VatFieldsDocumentTypeEnum VatFieldsDocumentType
        {
            get
            {
                return _VatFieldsDocumentType;
            }
            set
            {
                _VatFieldsDocumentType = value;
            }
        }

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
