/*
 * Polymorphic payloads of the change feed built by Update.GetChanges. UpdateData carries the
 * change Type and the webshop_update row ID that clients pass back to SetChangeStatus; each
 * subclass adds the fields one group of UpdateType values fills. The KnownType list lets the data
 * contract serializer send any subclass where an UpdateData is declared, so a new subclass has to
 * be listed there too.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace CyleDor.Shop

{
    [DataContract]
    [KnownType(typeof(UpdateItemData))]
    [KnownType(typeof(UpdateItemImageData))]
    [KnownType(typeof(UpdateItemStatusData))]
    [KnownType(typeof(UpdateItemTopOfferData))]
    [KnownType(typeof(UpdatePriceData))]
    [KnownType(typeof(UpdateStockData))]
    [KnownType(typeof(UpdateCustomerData))]
    [KnownType(typeof(UpdateOrderData))]
    [KnownType(typeof(UpdateItemCategoryData))]
    [KnownType(typeof(UpdateItemCriterionData))]
    [KnownType(typeof(UpdateStaggeredDiscountData))]
    [KnownType(typeof(UpdateFinalDiscountData))]
    [KnownType(typeof(UpdateCustomerNewsletterData))]
    [KnownType(typeof(UpdateContactPersonNewsletterData))]
    [KnownType(typeof(UpdateCustomerItemData))]
    [KnownType(typeof(UpdateCustomerMergeData))]
    [KnownType(typeof(DeleteDeviceData))]
    [KnownType(typeof(UpdateCustomerApprovedData))]
    [KnownType(typeof(UpdateContactPersonData))]
    public class UpdateData
    {
        /// <summary>
        /// Set by GetChanges from the row's TYPE for every entry; one subclass serves several
        /// types, e.g. UpdateOrderData for all order events.
        /// </summary>
        [DataMember]
        public UpdateType Type { get; set; }
        /// <summary>
        /// The webshop_update ID; several entries may share it, as an item status change produces
        /// one entry per OE.
        /// </summary>
        [DataMember]
        public Int64 ID { get; set; }
    }

    [DataContract]
    public class UpdateItemData : UpdateData
    {
        [DataMember]
        public Int64 ItemIndex { get; set; }
    }

    [DataContract]
    public class UpdateItemImageData : UpdateData
    {
        [DataMember]
        public List<ImageData> Data { get; set; }
    }

    [DataContract]
    public class UpdateItemStatusData : UpdateData
    {
        [DataMember]
        public Int64 ItemIndex { get; set; }
        /// <summary>
        /// From VALUENUMBER 1 for a specific OE, or from show_net when the change covered all
        /// filialen.
        /// </summary>
        [DataMember]
        public bool IsEnabled { get; set; }
        /// <summary>
        /// 0 when the change named no OE and VALUENUMBER was not 1.
        /// </summary>
        [DataMember]
        public int OUNumber { get; set; }
    }

    [DataContract]
    public class UpdateItemTopOfferData : UpdateData
    {
        [DataMember]
        public Int64 ItemIndex { get; set; }
        [DataMember]
        public bool IsTopOffer { get; set; }
        [DataMember]
        public int OUNumber { get; set; }
    }

    [DataContract]
    public class UpdatePriceData : UpdateData
    {
        [DataMember]
        public Int64 ItemIndex { get; set; }
        /// <summary>
        /// All three price fields are null when no special price row exists for the item and OE.
        /// </summary>
        [DataMember]
        public decimal? PriceExclusive { get; set; }
        [DataMember]
        public decimal? PriceInclusive { get; set; }
        [DataMember]
        public decimal? VATRate { get; set; }
        [DataMember]
        public int OUNumber { get; set; }
    }

    [DataContract]
    public class UpdateStockData : UpdateData
    {
        [DataMember]
        public Int64 ItemIndex { get; set; }
        /// <summary>
        /// The stock number from VALUENUMBER, which also keeps otherwise equal stock changes apart
        /// during duplicate detection.
        /// </summary>
        [DataMember]
        public Int64 StockNumber { get; set; }
        /// <summary>
        /// Available stock level of the item in that stock; 0 when the item index has no item
        /// number.
        /// </summary>
        [DataMember]
        public decimal Quantity { get; set; }
    }

    [DataContract]
    public class UpdateCustomerData : UpdateData
    {
        [DataMember]
        public Int64 CustomerNumber { get; set; }
    }

    [DataContract]
    public class UpdateOrderData : UpdateData
    {
        [DataMember]
        public Int64 OrderNumber { get; set; }
    }

    [DataContract]
    public class UpdateItemCategoryData : UpdateData
    {
        /// <summary>
        /// The raw VALUE string of the category change.
        /// </summary>
        [DataMember]
        public string Key { get; set; }
    }

    [DataContract]
    public class UpdateItemCriterionData : UpdateData
    {
        [DataMember]
        public Int64 ItemIndex { get; set; }
    }

    [DataContract]
    public class UpdateStaggeredDiscountData : UpdateData
    {
        [DataMember]
        public Int64 ItemIndex { get; set; }
    }

    /// <summary>
    /// Has no fields; the entry conveys only Type and ID.
    /// </summary>
    [DataContract]
    public class UpdateFinalDiscountData : UpdateData
    {
    }

    [DataContract]
    public class UpdateCustomerNewsletterData : UpdateData
    {
        [DataMember]
        public Int64 CustomerNumber { get; set; }
        [DataMember]
        public bool IsNewsletterRequired { get; set; }
    }

    [DataContract]
    public class UpdateCustomerApprovedData : UpdateData
    {
        [DataMember]
        public Int64 CustomerNumber { get; set; }
        [DataMember]
        public bool IsApproved { get; set; }
    }

    [DataContract]
    public class UpdateContactPersonNewsletterData : UpdateData
    {
        [DataMember]
        public Int64 ContactPersonIndex { get; set; }
        [DataMember]
        public bool IsNewsletterRequired { get; set; }
    }

    [DataContract]
    public class UpdateCustomerItemData : UpdateData
    {
        [DataMember]
        public Int64 ItemIndex { get; set; }
        [DataMember]
        public string CustomerItemNumber { get; set; }
    }

    [DataContract]
    public class UpdateCustomerMergeData : UpdateData
    {
        /// <summary>
        /// Taken from VALUENUMBER, while CustomerNumberTo comes from REFERENCEINDEX.
        /// </summary>
        [DataMember]
        public Int64 CustomerNumberFrom { get; set; }
        [DataMember]
        public Int64 CustomerNumberTo { get; set; }
    }

    [DataContract]
    public class DeleteDeviceData : UpdateData
    {
        /// <summary>
        /// Set only when REFERENCEINDEX parsed as a number.
        /// </summary>
        [DataMember]
        public Int64 DeviceIndex { get; set; }
    }

    [DataContract]
    public class UpdateContactPersonData : UpdateData
    {
        [DataMember]
        public long ContactPersonIndex { get; set; }
        [DataMember]
        public long CustomerNumber { get; set; }
    }
}
