/*
 * Request contract that selects a document by a double index and a VAT rates document type.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Common
{
    [DataContract]
    public class GetDocumentVatRatesRequest : ServiceRequest
    {
        private VatRatesDocumentTypeEnum _VatRatesDocumentType;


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
        /// of 0. Test it with double.IsNaN, because NaN never equals itself.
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
    }
}
