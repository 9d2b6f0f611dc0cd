/*
 * Request contract that names a document by its type, number and organisation unit. The number and
 * the unit are nullable doubles, so a caller can leave either unset and it is sent as null. Each
 * property only reads or writes its private backing field. The DataMember attributes sit on the
 * properties, so the unmarked fields are not serialized under their own names.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;
using WELROFEN.Globals;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Common
{
    [DataContract]
    public class GetCurrentDocumentVatRatesRequest : ServiceRequest
    {
        /// <summary>
        /// Holds the enum's zero value until DocumentType is assigned.
        /// </summary>
        private VatRatesDocumentTypeEnum _DocumentType;
        private double? _DocumentNumber;
        private double? _OrganisationUnit;
    
        /// <summary>
        /// <see cref="VatRatesDocumentTypeEnum"/>
        /// </summary>
        [DataMember]
        public VatRatesDocumentTypeEnum DocumentType
        {
            get
            {
                return _DocumentType;
            }
            set
            {
                _DocumentType = value;
            }
        }
        /// <summary>
        /// Nummer des Belegs TANUMMER=Levelid
        /// </summary>
        [DataMember]
        public double? DocumentNumber
        {
            get
            {
                return _DocumentNumber;
            }
            set
            {
                _DocumentNumber = value;
            }
        }
        /// <summary>
        /// organisationeinheit
        /// </summary>
        [DataMember]
        public double? OrganisationUnit
        {
            get
            {
                return _OrganisationUnit;
            }
            set
            {
                _OrganisationUnit = value;
            }
        }
    }
}
