/*
 * Plain position model for a purchase delivery note, holding item identifiers, three descriptions,
 * quantity, unit, prices and a delivery date. Messages are collected through AddMessage. Unlike
 * the request and response types, it carries no data contract attributes.
 */
using System;
using System.Collections.Generic;
using WELROFEN.Globals;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseDeliveryNotes
{
    public class PurchaseDeliveryNotePosition
    {
        #region Properties
        public string ItemNumber { get; set; }
        public string SupplierItemNumber { get; set; }
        public string ManufacturerItemNumber { get; set; }
        public string ItemDescription1 { get; set; }
        public string ItemDescription2 { get; set; }
        public string ItemDescription3 { get; set; }
        public decimal? Quantity { get; set; }
        public string QuantityUnit { get; set; }
        public decimal? ItemPrice { get; set; }
        public decimal? ItemTotalPrice { get; set; }
        public DateTime? DeliveryDate { get; set; }
        public List<Message> Messages { get; set; }

        /// <summary>
        /// Add or append a message to the message collection
        /// </summary>
        /// <param name="message">The message to add or append</param>
        public void AddMessage(Message message)
        {
            // Messages stays null until the first message is added, so any code reading Messages
            // must handle null when no message was added.
            if (Messages == null)
            {
                Messages = new List<Message>();
            }
            // Duplicates are not filtered: a message added twice appears twice, in insertion
            // order.
            Messages.Add(message);
        }
        #endregion
    }
}
