/*
 * Request contract that sends a VAT rates DataSet for one document, identified by a double index
 * and a VAT rates document type. Its DataSet has the same type as the one
 * GetDocumentVatRatesResponse returns. The properties only pass values through to their backing
 * fields.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;
using System.Data;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Common
{
    [DataContract]
    public class UpdateDocumentVatRatesRequest : ServiceRequest
    {
        private VatRatesDocumentTypeEnum _VatRatesDocumentType;
        private System.Data.DataSet _VatRates;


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
        public VatRatesDocumentTypeEnum VatRatesDocumentType
        {
            get
            {
                return _VatRatesDocumentType;
            }
            set
            {
                _VatRatesDocumentType = value;
            }
        }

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
