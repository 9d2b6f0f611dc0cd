/*
 * Shared fields of an item position: item numbers, EAN, description, nullable quantities and
 * prices, a delivery date and two reference strings, with a message list that is created lazily.
 * DeliveryNotePosition derives from this class.
 */
using WELROFEN.Globals;
using System;
using System.Collections.Generic;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Edifact
{
    public class PositionBase
    {
        public String ItemNumber { get; set; }
        public String SupplierItemNumber { get; set; }
        public String CustomerItemNumber { get; set; }
        public String EAN { get; set; }
        public String Description { get; set; }
        public Nullable<Decimal> Quantity { get; set; }
        public Nullable<Decimal> DeliveredQuantity { get; set; }
        public Nullable<Decimal> OpenQuantity { get; set; }
        public Nullable<Decimal> ItemPrice { get; set; }
        public Nullable<Decimal> ItemTotalPrice { get; set; }
        public Nullable<DateTime> DeliveryDate { get; set; }
        public String PosReference { get; set; }
        public String PosReference2 { get; set; }
        public List<Message> Messages { get; set; }
        /// <summary>
        /// Follows the same rule as DeliveryNoteHeader.AddMessage: Messages is null until the first
        /// call, which creates the list and adds one entry.
        /// </summary>
        public void AddMessage(Message message)
        {
            if (Messages == null)
            {
                Messages = new List<Message>();
            }
            Messages.Add(message);
        }
    }
}
