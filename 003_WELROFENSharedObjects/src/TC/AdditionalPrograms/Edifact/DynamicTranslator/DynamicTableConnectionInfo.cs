/*
 * Bundles the record references that a dynamic translation lookup can be tied to: item, customer,
 * supplier, and the sales and purchase documents with their positions. Every member except
 * ItemNumber is a nullable long, so a caller fills only the references it has and leaves the rest
 * null. GetValueRequest carries one instance in its TableConnectionInfo property.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.AdditionalPrograms.Edifact;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Edifact.DynamicTranslator
{
    [DataContract]
    public class DynamicTableConnectionInfo
    {
        /// <summary>
        /// The item number is a string, unlike the numeric references below.
        /// </summary>
        [DataMember]
        public string ItemNumber { get; set; }
        [DataMember]
        public long? ItemInx { get; set; }
        [DataMember]
        public long? CustomerInx { get; set; }
        [DataMember]
        public long? SupplierInx { get; set; }
        /// <summary>
        /// Each document kind comes as a triple, a number, a header Inx and a PositionInx for one
        /// line, and the three are held separately.
        /// </summary>
        [DataMember]
        public long? OrderNumber { get; set; }
        [DataMember]
        public long? OrderInx { get; set; }
        [DataMember]
        public long? OrderPositionInx { get; set; }
        [DataMember]
        public long? DeliveryNoteNumber { get; set; }
        [DataMember]
        public long? DeliveryNoteInx { get; set; }
        [DataMember]
        public long? DeliveryNotePositionInx { get; set; }
        [DataMember]
        public long? InvoiceNumber { get; set; }
        [DataMember]
        public long? InvoiceInx { get; set; }
        [DataMember]
        public long? InvoicePositionInx { get; set; }
        [DataMember]
        public long? PurchaseOrderNumber { get; set; }
        [DataMember]
        public long? PurchaseOrderInx { get; set; }
        [DataMember]
        public long? PurchaseOrderPositionInx { get; set; }
        [DataMember]
        public long? PurchaseDeliveryNoteNumber { get; set; }
        [DataMember]
        public long? PurchaseDeliveryNoteInx { get; set; }
        [DataMember]
        public long? PurchaseDeliveryNotePositionInx { get; set; }
        [DataMember]
        public long? PurchaseInvoiceNumber { get; set; }
        [DataMember]
        public long? PurchaseInvoiceInx { get; set; }
        [DataMember]
        public long? PurchaseInvoicePositionInx { get; set; }
    }

}
