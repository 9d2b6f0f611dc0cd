/*
 * Holds two request/response pairs. The packing list request picks a delivery note by shipment
 * number and note number, and the inquiry request picks an inquiry and sets many layout flags.
 * Both requests keep a PrintType in a private backing field, and both responses are empty
 * subclasses of the shared print source response.
 */
using WELROFEN.Globals.Web;
using WELROFEN.Globals.Constants;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.Print.PrintSource
{
    public class PackingListRequest : BasePrintSourceRequest
    {
        /// <summary>
        /// Both delivery note keys are nullable, so either one may be left out of the request.
        /// </summary>
        [DataMember]
        public long? DeliveryNoteShipmentNumber { get; set; }
        [DataMember]
        public long? DeliveryNoteNumber { get; set; }

        /// <summary>
        /// Backs the PrintType property below; until it is set, it holds the default value of
        /// PrintTypes.
        /// </summary>
        private PrintTypes _PrintType;

        [DataMember]
        public PrintTypes PrintType
        {
            get { return _PrintType; }
            set { _PrintType = value; }
        }
    }

    public class PackingListResponse : BasePrintSourceResponse
    { }

    public class InquiryRequest : BasePrintSourceRequest
    {
        [DataMember]
        public long? InquiryNumber { get; set; }

        private PrintTypes _PrintType;

        [DataMember]
        public PrintTypes PrintType
        {
            get { return _PrintType; }
            set { _PrintType = value; }
        }

        [DataMember]
        public bool WithCompanyLogo { get; set; }

        /// <summary>
        /// The three sender-data flags are separate bools, so any mix of them can be requested.
        /// </summary>
        [DataMember]
        public bool WithSenderData { get; set; }

        [DataMember]
        public bool WithSenderDataWindow { get; set; }

        [DataMember]
        public bool WithSenderDataOrganizationalUnit { get; set; }

        [DataMember]
        public bool WithSupplierNumber { get; set; }

        [DataMember]
        public bool WithKeyword { get; set; }

        [DataMember]
        public bool WithSupplierTelNumber { get; set; }

        [DataMember]
        public bool WithSupplierFaxNumber { get; set; }

        [DataMember]
        public bool WithPersonInCharge { get; set; }

        [DataMember]
        public bool WithPersonInChargeTelNumber { get; set; }

        [DataMember]
        public bool WithPersonInChargeEmail { get; set; }

        [DataMember]
        public bool WithItemNumber { get; set; }

        [DataMember]
        public bool WithSupplierItemNumber { get; set; }

        [DataMember]
        public bool WithDescription2 { get; set; }

        [DataMember]
        public bool WithDescription3 { get; set; }

        /// <summary>
        /// WithLongtextFromMasterData and WithLongText are independent switches, so a request can
        /// ask for either, both or neither.
        /// </summary>
        [DataMember]
        public bool WithLongtextFromMasterData { get; set; }

        [DataMember]
        public bool WithLongText { get; set; }

        [DataMember]
        public bool WithPurchasePrices { get; set; }

        [DataMember]
        public bool WithPositionNumbers { get; set; }

        [DataMember]
        public bool WithBlankLinesBetweenPositions { get; set; }
    }

    public class InquiryResponse : BasePrintSourceResponse
    { }
}
