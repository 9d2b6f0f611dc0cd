/*
 * Request contract for the delivery note check list. It holds nullable filters for organisation
 * unit, person in charge, date and customer ranges, delivery address and order, plus six nullable
 * status flags and bool switches for extra columns. The response returns a byte-array data set.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.Print.PrintSource
{
    [DataContract]
    public class PrintDeliveryNoteCheckListRequest : BasePrintSourceRequest
    {
        [DataMember]
        public long? OrganisationUnit { get; set; }
        [DataMember]
        public long? PersonInCharge { get; set; }
        /// <summary>
        /// Each from/to pair is made of separate nullable values, so either end of a range may be
        /// left open, and nothing here checks that the from value is not after the to value.
        /// </summary>
        [DataMember]
        public System.DateTime? FromDeliveryDate { get; set; }
        [DataMember]
        public System.DateTime? ToDeliveryDate { get; set; }
        [DataMember]
        public long? FromCustomerNumber { get; set; }
        [DataMember]
        public long? ToCustomerNumber { get; set; }
        [DataMember]
        public long? DeliveryAddressNumber { get; set; }
        [DataMember]
        public long? OrderNumber { get; set; }
        /// <summary>
        /// These status fields are bool?, so each one can be null as well as true or false. The
        /// plain bool With... flags below can only be true or false and default to false.
        /// </summary>
        [DataMember]
        public bool? IsFinished { get; set; }
        [DataMember]
        public bool? IsFreeForInvoice { get; set; }
        [DataMember]
        public bool? IsDelivered { get; set; }
        [DataMember]
        public bool? IsIncomplete { get; set; }
        [DataMember]
        public bool? IsInvoiced { get; set; }
        [DataMember]
        public bool? IsCanceled { get; set; }
        [DataMember]
        public bool WithDeliveryAddress { get; set; }
        [DataMember]
        public bool WithOrderNumber { get; set; }
        [DataMember]
        public bool WithPurchaseOrderNumber { get; set; }
        [DataMember]
        public bool WithDeliveryCondition { get; set; }
        [DataMember]
        public bool WithPaymentCondition { get; set; }
        [DataMember]
        public bool WithDeliveryMode { get; set; }
        [DataMember]
        public bool WithDescription3 { get; set; }
        [DataMember]
        public bool WithLongtext { get; set; }
    }

    [DataContract]
    public class PrintDeliveryNoteCheckListResponse : BasePrintSourceResponse
    {
        [DataMember]
        public byte[] CompressedDataSet { get; set; }
    }
}
