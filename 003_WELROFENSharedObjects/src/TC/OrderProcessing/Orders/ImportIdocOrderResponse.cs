/*
 * Returns the result of an IDoc import as two pairs of lists: numbers and headers of created
 * orders, and numbers and headers of changed orders. `OrderHeader` summarises one order with its
 * positions and messages. `OrderPosition` holds item identifiers, descriptions, quantities,
 * prices, a delivery date, status and EDI references. Both types gather messages through
 * `AddMessage`, which creates the list on first use so callers need not set it up.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using WELROFEN.Globals.AdditionalPrograms;
using System.Collections.Generic;
using WELROFEN.Globals;
using WELROFEN.Globals.Web;
using WELROFEN.Globals.AdditionalPrograms.Edifact;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Orders
{
    [DataContract]
    public class ImportIdocOrderResponse : ServiceResponse
    {
        #region Properties

        /// <summary>
        /// Number lists and header lists are separate members, so nothing in the type keeps them
        /// the same length or order.
        /// </summary>
        [DataMember]
        public List<long> CreatedOrderNumbers { get; set; }
        [DataMember]
        public List<OrderHeader> CreatedOrders { get; set; }
        [DataMember]
        public List<long> ChangedOrderNumbers { get; set; }

        [DataMember]
        public List<OrderHeader> ChangedOrders { get; set; }

        #endregion
    }




    /// <summary>
    /// Summary of one imported order, with its positions and any messages raised for it.
    /// </summary>
    public class OrderHeader
    {
        public string PurchaseOrderNumber { get; set; }
        public DateTime? CreationDate { get; set; }
        /// <summary>
        /// A string here, unlike the `long` order numbers in the response lists above.
        /// </summary>
        public string OrderNumber { get; set; }
        public long? CustomerNumber { get; set; }
        public string CustomerName { get; set; }
        public OrderHeaderStatus? Status { get; set; }
        public decimal? TotalPrice { get; set; }
        public string Filename { get; set; }
        public List<OrderPosition> Positions { get; set; }
        public List<Message> Messages { get; set; }

        /// <summary>
        /// If `Messages` is null, a new list is created first, so the first call works on a fresh
        /// header. Further calls append in call order, keep duplicates, and add a null message as a
        /// null entry.
        /// </summary>
        public void AddMessage(Message message)
        {
            if (Messages == null) Messages = new List<Message>();
            Messages.Add(message);
        }
    }

    public class OrderPosition
    {
        public string ItemNumber { get; set; }
        public string SupplierItemNumber { get; set; }
        public string CustomerItemNumber { get; set; }
        public string EAN { get; set; }
        /// <summary>
        /// Marked obsolete in favour of `ItemDescription1`; any use of `Description` raises a
        /// warning.
        /// </summary>
        [Obsolete("Bitte ItemDescription1 verwenden (Änderung 18.10.2021)!")]
        public string Description { get; set; }
        public string ItemDescription1 { get; set; }
        public string ItemDescription2 { get; set; }
        public string ItemDescription3 { get; set; }
        public decimal? Quantity { get; set; }
        public decimal? DeliveredQuantity { get; set; }
        public decimal? OpenQuantity { get; set; }
        public decimal? ItemPrice { get; set; }
        public decimal? ItemTotalPrice { get; set; }
        public DateTime? DeliveryDate { get; set; }
        public OrderPositionStatus Status { get; set; }
        /// <summary>
        /// `PosReference` and `PosReference2` are obsolete in favour of `EdiReference` and
        /// `EdiReference2`.
        /// </summary>
        [Obsolete("Bitte EdiReference verwenden (Änderung 18.10.2021)!")]
        public string PosReference { get; set; }
        [Obsolete("Bitte EdiReference2 verwenden (Änderung 18.10.2021)!")]
        public string PosReference2 { get; set; }
        public string EdiReference { get; set; }
        public string EdiReference2 { get; set; }


        public List<Message> Messages { get; set; }
        /// <summary>
        /// Works like `OrderHeader.AddMessage`: the list is created on first call, then each
        /// message is appended.
        /// </summary>
        public void AddMessage(Message message)
        {
            if (Messages == null) Messages = new List<Message>();
            Messages.Add(message);
        }
    }

}
